/*
 * Computes the second moment of area used for stiffener buckling as the sum of two rectangles,
 * t_s·h_s³/12 and b_c·t_c³/12, optionally multiplied by a times factor. Each Calc overload
 * evaluates the value first. Only when logging is on does it hand the inputs and result to
 * WriteToLog, which writes either the factored or the plain substituted formula. The factorless
 * overload passes 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Stiffener inertia for buckling
	/// </summary>
	public class EqStiffenerInertiaForBuckling : EqEquation
	{
		#region Private Functions
		
		/// <summary>
		/// Write equation to log
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		private static void WriteToLog(double TimesFactor, double t_s, double h_s, double b_c, double t_c, double Result)
		{
			// In both templates slot 1 surrounds the exponent 3, and the result is formatted as
			// DataType.Inertia.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8}*{9}{1}3{1}/12 + {10}*{11}{1}3{1}/12) = {7} * ({12}*{13}{1}3{1}/12 + {14}*{15}{1}3{1}/12) = {5}{16}{5}",
					new[] { 
						"~*s~", 
						"~*S~", 
						"~Unit1~", 
						"~symbol~", 
						"~*I~", 
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.I_2),
						TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_s),
						Nomenclature.DisplayName(Nomenclature.Parameters.h_s),
						Nomenclature.DisplayName(Nomenclature.Parameters.b_c),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_c),
						t_s.ToSmartString(DataType.Length),
						h_s.ToSmartString(DataType.Length),
						b_c.ToSmartString(DataType.Length),
						t_c.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Inertia)
					},
					"BCSA-JSCMC p71",
					EQuationPriority.High);
				return;
			}

			EqEquation.AddEquationToLog(
					"{6} = {7}*{8}{1}3{1}/12 + {9}*{10}{1}3{1}/12 = {11}*{12}{1}3{1}/12 + {13}*{14}{1}3{1}/12 = {5}{15}{5}",
					new[] { 
						"~*s~", 
						"~*S~", 
						"~Unit1~", 
						"~symbol~", 
						"~*I~", 
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.I_2),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_s),
						Nomenclature.DisplayName(Nomenclature.Parameters.h_s),
						Nomenclature.DisplayName(Nomenclature.Parameters.b_c),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_c),
						t_s.ToSmartString(DataType.Length),
						h_s.ToSmartString(DataType.Length),
						b_c.ToSmartString(DataType.Length),
						t_c.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Inertia)
					},
					"BCSA-JSCMC p71",
					EQuationPriority.High);
		}
		#endregion
		#region Public Functions
		
		/// <summary>
		/// Calculate equation
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double Calc(double TimesFactor, double t_s, double h_s, double b_c, double t_c)
		{
			// Each term is a rectangle about its own centroid, and no parallel-axis term is added.
			// Example: t_s = 10, h_s = 200, b_c = 300 and t_c = 20 give 6,666,666.7 + 200,000 =
			// 6,866,666.7, and factor 2 doubles this.
			double Result = TimesFactor * ((t_s * Math.Pow(h_s, 3) / 12) + ( b_c * Math.Pow(t_c, 3) / 12)); 

			if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, t_s, h_s, b_c, t_c, Result);

			return Result;
		}

		/// <summary>
		/// Calculate equation
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double Calc(double t_s, double h_s, double b_c, double t_c)
		{
			// Same sum without a factor. Because h_s is cubed, doubling it multiplies the first
			// term by eight.
			double Result = (t_s * Math.Pow(h_s, 3) / 12) + (b_c * Math.Pow(t_c, 3) / 12);

			if (EqEquation.IsLogginActive()) WriteToLog(1, t_s, h_s, b_c, t_c, Result);

			return Result;
		}
		#endregion
	}
}

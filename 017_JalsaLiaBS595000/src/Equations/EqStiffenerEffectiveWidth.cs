/*
 * Decides whether a stiffener's gross width b_sg exceeds the limit 13·ε·t_s and gives the width to
 * use. CalcTrue returns the limit and CalcFalse returns b_sg itself, and each can be scaled by a
 * times factor. Neither Calc method checks the comparison, so the caller must run Condition first
 * and then call the matching one. Each public method computes its value first and formats log text
 * only when EqEquation.IsLogginActive reports logging is on, so the returned value never depends
 * on logging.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Stiffener effective width
	/// </summary>
	public class EqStiffenerEffectiveWidth : EqEquation
	{
		#region Private Functions

		/// <summary>
		/// Write equation condition to log
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		private static void WriteConditionToLog(double b_sg, double epsilon, double t_s, bool Result)
		{
			// Slots 0 to 5 of every template take the six fixed tokens listed first. Slots from 6
			// on take display names, then formatted values, and slot 12 takes the true/false
			// outcome.
			EqEquation.AddEquationToLog(
				"{6}>13*{7}*{8}{3} ® {3}{9}>13*{10}*{11}{3} ® {3}{5}{12}{5}",
				new[] {
					"~*s~", 
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.Parameters.b_sg),
					Nomenclature.DisplayName(Nomenclature.Parameters.epsilon),
					Nomenclature.DisplayName(Nomenclature.Parameters.t_s),
					b_sg.ToSmartString(DataType.Length),
					epsilon.ToSmartString(),
					t_s.ToSmartString(DataType.Length),
					Convert.ToString(Result)
				},
				"",
				EQuationPriority.High);
		}

		/// <summary>
		/// Write equation calculation true to log
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		private static void WriteCalcTrueToLog(double TimesFactor, double epsilon, double t_s, double Result)
		{
			// The factored template shows the bracketed limit as factor * (...). The factorless
			// CalcTrue passes 1 here and leaves the choice of template to MustApplyTimesFactor.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * (13*{8}*{9}) = {7} * (13*{10}*{11}) = {5}{12}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.Size_B),
						TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(Nomenclature.Parameters.epsilon),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_s),
						epsilon.ToSmartString(),
						t_s.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Length)
					},
					"Cl. 4.5.1.2",
					EQuationPriority.High);
				return;
			}

			EqEquation.AddEquationToLog(
					"{6} = 13*{7}*{8} = 13*{9}*{10} = {5}{11}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.Size_B),
						Nomenclature.DisplayName(Nomenclature.Parameters.epsilon),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_s),
						epsilon.ToSmartString(),
						t_s.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Length)
					},
					"Cl. 4.5.1.2",
					EQuationPriority.High);
		}

		/// <summary>
		/// Write equation calculation false to log
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		private static void WriteCalcFalseToLog(double TimesFactor, double b_sg, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.Size_B),
						TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(Nomenclature.Parameters.b_sg),
						b_sg.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Length)
					},
					"Cl. 4.5.1.2",
					EQuationPriority.High);
				return;
			}

			EqEquation.AddEquationToLog(
					"{6} = {7} = {5}{9}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.Size_B),
						Nomenclature.DisplayName(Nomenclature.Parameters.b_sg),
						b_sg.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Length)
					},
					"Cl. 4.5.1.2",
					EQuationPriority.High);
		}
		#endregion
		#region Public Functions

		/// <summary>
		/// Equation condition
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static bool Condition(double b_sg, double epsilon, double t_s)
		{
			// MathEx.ZERO is added to the limit, so a b_sg equal to 13·ε·t_s gives false. Example:
			// ε = 1 and t_s = 10 give a limit of 130. b_sg = 150 gives true, and b_sg = 120 or 130
			// gives false.
			bool Result = (b_sg > (13 * epsilon * t_s) + MathEx.ZERO);

			// Logging runs after the comparison and cannot change Result.
			if (EqEquation.IsLogginActive()) WriteConditionToLog(b_sg, epsilon, t_s, Result);

			return Result;
		}
		
		/// <summary>
		/// Calculate equation, assuming the condition is true
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double CalcTrue(double epsilon, double t_s)
		{
			// Example: ε = 1 and t_s = 10 give 130, which replaces a gross width of 150. Nothing
			// here checks that the condition held.
			double Result = 13 * epsilon * t_s;

			if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(1, epsilon, t_s, Result);

			return Result;
		}
		
		/// <summary>
		/// Calculate equation, assuming the condition is true
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double CalcTrue(double TimesFactor, double epsilon, double t_s)
		{
			// The factor scales the whole limit: factor 2, ε = 1 and t_s = 10 give 260.
			double Result = TimesFactor * 13 * epsilon * t_s;

			if (EqEquation.IsLogginActive()) WriteCalcTrueToLog(TimesFactor, epsilon, t_s, Result);

			return Result;
		}

		/// <summary>
		/// Calculate equation, assuming the condition is false
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double CalcFalse(double b_sg)
		{
			// Returns b_sg unchanged, so b_sg = 120 under a limit of 130 gives an effective width
			// of 120. Used with CalcTrue as Condition directs, the pair yields the smaller of b_sg
			// and the limit, apart from the MathEx.ZERO margin.
			double Result = b_sg;

			if (EqEquation.IsLogginActive()) WriteCalcFalseToLog(1, b_sg, Result);

			return Result;
		}

		/// <summary>
		/// Calculate equation, assuming the condition is false
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double CalcFalse(double TimesFactor, double b_sg)
		{
			// Example: factor 2 with b_sg = 120 gives 240.
			double Result = TimesFactor * b_sg;

			if (EqEquation.IsLogginActive()) WriteCalcFalseToLog(TimesFactor, b_sg, Result);

			return Result;
		}
		#endregion
	}
}

/*
 * Computes the upper bound 19·ε·t_s on a stiffener's gross width, optionally scaled by a times
 * factor, and logs the substituted formula when logging is on. Unlike the other stiffener
 * equations here, its log entries use EQuationPriority.Low. The factorless Calc passes 1 to
 * WriteToLog, where MustApplyTimesFactor chooses between the bracketed and plain templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Stiffener maximum gross width
	/// </summary>
	public class EqStiffenerMaximumGrossWidth : EqEquation
	{
		#region Private Functions
		
		/// <summary>
		/// Write equation to log
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		private static void WriteToLog(double TimesFactor, double epsilon, double t_s, double Result)
		{
			// The factored form keeps 19·ε·t_s in brackets, so the log reads in the same order as
			// Calc computes it.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * (19*{8}*{9}) = {7} * (19*{10}*{11}) = {5}{12}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.B_1),
						TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(Nomenclature.Parameters.epsilon),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_s),
						epsilon.ToSmartString(),
						t_s.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Length)
					},
					"Cl. 4.5.1.2",
					EQuationPriority.Low);
				return;
			}
			
			EqEquation.AddEquationToLog(
					"{6} = 19*{7}*{8} = 19*{9}*{10} = {5}{11}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.B_1),
						Nomenclature.DisplayName(Nomenclature.Parameters.epsilon),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_s),
						epsilon.ToSmartString(),
						t_s.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Length)
					},
					"Cl. 4.5.1.2",
					EQuationPriority.Low);
		}

		#endregion
		#region Public Functions
		
		/// <summary>
		/// Calculate equation
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double Calc(double TimesFactor, double epsilon, double t_s)
		{
			// Example: ε = 1 and t_s = 10 give 190, against 130 for the 13·ε·t_s limit in the
			// effective-width equation. Factor 0.5 gives 95.
			double Result = TimesFactor * (19 * epsilon * t_s); 

			if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, epsilon, t_s, Result);

			return Result;
		}

		/// <summary>
		/// Calculate equation
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double Calc(double epsilon, double t_s)
		{
			// No check is made on ε or t_s, and a zero thickness gives 0.
			double Result = 19 * epsilon * t_s;

			if (EqEquation.IsLogginActive()) WriteToLog(1, epsilon, t_s, Result);

			return Result;
		}
		#endregion
	}
}

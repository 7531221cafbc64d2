/*
 * Computes a stiffener's gross area as b_sg × t_s, optionally scaled by a times factor. When
 * logging is on, it writes the substituted formula with the area formatted as DataType.Area. Both
 * Calc overloads share WriteToLog, and the factorless one passes 1 so MustApplyTimesFactor picks
 * the template.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Stiffener gross area
	/// </summary>
	public class EqStiffenerGrossArea : EqEquation
	{
		#region Private Functions
		
		/// <summary>
		/// Write equation to log
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		private static void WriteToLog(double TimesFactor, double b_sg, double t_s, double Result)
		{
			// The factored template shows the factor outside brackets around the product, matching
			// the order of operations in Calc.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.A_sg),
						TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(Nomenclature.Parameters.b_sg),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_s),
						b_sg.ToSmartString(DataType.Length),
						t_s.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Area)
					},
					"BCSA-JSCMC p71",
					EQuationPriority.High);
				return;
			}

			// Inputs are written as lengths and the result as an area, so the unit display follows
			// each DataType.
			EqEquation.AddEquationToLog(
					"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.A_sg),
						Nomenclature.DisplayName(Nomenclature.Parameters.b_sg),
						Nomenclature.DisplayName(Nomenclature.Parameters.t_s),
						b_sg.ToSmartString(DataType.Length),
						t_s.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Area)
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
		public static double Calc(double TimesFactor, double b_sg, double t_s)
		{
			// Example: b_sg = 150 and t_s = 10 give 1500, and factor 2 gives 3000. Zero or
			// negative dimensions pass through without checks.
			double Result = TimesFactor * (b_sg * t_s); 

			if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, b_sg, t_s, Result);

			return Result;
		}

		/// <summary>
		/// Calculate equation
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double Calc(double b_sg, double t_s)
		{
			// Same product without a factor; logging receives 1 for the factor.
			double Result = b_sg * t_s;

			if (EqEquation.IsLogginActive()) WriteToLog(1, b_sg, t_s, Result);

			return Result;
		}
		#endregion
	}
}

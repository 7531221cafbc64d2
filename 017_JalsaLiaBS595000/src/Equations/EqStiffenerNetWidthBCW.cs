/*
 * Computes a stiffener's net width as the gross width b_sg less two deductions of cc, optionally
 * scaled by a times factor, and logs the substituted formula when logging is on. The layout
 * matches EqStiffenerNetWidth except for the 2* in every formula and template. The factorless Calc
 * passes 1 so that MustApplyTimesFactor selects the template.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Stiffener net width two bolts (or welds) only per width
	/// </summary>
	public class EqStiffenerNetWidthBCW : EqEquation
	{
		#region Private Functions

		/// <summary>
		/// Write equation to log
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		private static void WriteToLog(double TimesFactor, double b_sg, double cc, double Result)
		{
			// The literal 2 is part of the template text, not a substituted value, so the log and
			// the code stay in step only if both are edited together.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog(
					"{6} = {7} * ({8} - 2*{9}) = {7} * ({10} - 2*{11}) = {5}{12}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.b_n_s),
						TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(Nomenclature.Parameters.b_sg),
						Nomenclature.DisplayName(Nomenclature.Parameters.cc),
						b_sg.ToSmartString(DataType.Length),
						cc.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Length)
					},
					"BCSA-JSCMC p63",
					EQuationPriority.High);
				return;
			}
			
			EqEquation.AddEquationToLog(
					"{6} = {7} - 2*{8} = {9} - 2*{10} = {5}{11}{5}",
					new[] {
						"~*s~", 
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						Nomenclature.DisplayName(Nomenclature.Parameters.b_n_s),
						Nomenclature.DisplayName(Nomenclature.Parameters.b_sg),
						Nomenclature.DisplayName(Nomenclature.Parameters.cc),
						b_sg.ToSmartString(DataType.Length),
						cc.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.Length)
					},
					"BCSA-JSCMC p63",
					EQuationPriority.High);
		}
		#endregion
		#region Public Functions
		
		/// <summary>
		/// Calculate equation 
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double Calc(double TimesFactor, double b_sg, double cc)
		{
			// Example: b_sg = 150 and cc = 30 give 150 − 60 = 90, and factor 2 gives 180. Any cc
			// above half of b_sg gives a negative result, which is returned as is.
			double Result = TimesFactor * (b_sg - 2 * cc); 

			if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, b_sg, cc, Result);

			return Result;
		}

		/// <summary>
		/// Calculate equation 
		/// </summary>
		/// -------------------------------------------------------------------------------------------------
		public static double Calc(double b_sg, double cc)
		{
			// Same expression without a factor.
			double Result = b_sg - 2 * cc;

			if (EqEquation.IsLogginActive()) WriteToLog(1, b_sg, cc, Result);

			return Result;
		}
		#endregion
	}
}

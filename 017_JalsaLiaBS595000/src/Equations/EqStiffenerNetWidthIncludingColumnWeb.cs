/*
 * Computes a width as b_sn plus t_c, optionally scaled by a factor. When logging is active, it
 * also records the formula with its symbols, the substituted values and the result. Both Calc
 * overloads compute the value first and then pass the same numbers to WriteToLog, which chooses
 * one of two templates according to MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqStiffenerNetWidthIncludingColumnWeb : EqEquation
	{
		/// <summary>
		/// Placeholders {0} to {5} take the six tilde tokens in array order. {5} brackets the final
		/// result, and each value's ToSmartString prefix and suffix embed {2}, so that token also
		/// wraps every substituted number.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_sn, double t_c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.EnumType.b_sn),
					((double)TimesFactor).ToSmartString(DataType.NoDecimal),
					Nomenclature.DisplayName(Nomenclature.EnumType.b_s),
					Nomenclature.DisplayName(Nomenclature.EnumType.t_c),
					((double)b_sn).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)t_c).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)Result).ToSmartString(DataType.Forces, "{2}[", "]{2}")
				}, "BCSA-JSCMC p63", EQuationPriority.Medium);
				return;
			}
			AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(Nomenclature.EnumType.b_sn),
				Nomenclature.DisplayName(Nomenclature.EnumType.b_s),
				Nomenclature.DisplayName(Nomenclature.EnumType.t_c),
				((double)b_sn).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)t_c).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)Result).ToSmartString(DataType.Forces, "{2}[", "]{2}")
			}, "BCSA-JSCMC p63", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double b_sn, double t_c)
		{
			// Example: TimesFactor 2, b_sn 100 and t_c 10 give 2 * (100 + 10) = 220. Nothing
			// checks the inputs, so negative values or NaN pass straight into the result.
			double result = TimesFactor * (b_sn + t_c);
			if (IsLogginActive())
			{
				EqStiffenerNetWidthIncludingColumnWeb.WriteToLog(TimesFactor, b_sn, t_c, result);
			}
			return result;
		}
		public static double Calc(double b_sn, double t_c)
		{
			double result = b_sn + t_c;
			if (IsLogginActive())
			{
				// Passing 1.0 lets the unfactored overload reuse the same logging routine. The
				// result is computed before logging, so the log shows exactly the value that is
				// returned.
				EqStiffenerNetWidthIncludingColumnWeb.WriteToLog(1.0, b_sn, t_c, result);
			}
			return result;
		}
	}
}

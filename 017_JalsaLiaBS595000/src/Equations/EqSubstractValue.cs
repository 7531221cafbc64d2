/*
 * Returns the difference P_si - P_sl, optionally scaled by a factor. When logging is active, it
 * records the subtraction. Each Calc overload computes the difference first and then passes the
 * inputs and the result to WriteToLog, which picks the factored or plain template through
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqSubstractValue : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double P_si, double P_sl, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// All three numeric values are formatted as forces, and the factor is printed with
				// no decimals.
				AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.EnumType.P_sl),
					((double)TimesFactor).ToSmartString(DataType.NoDecimal),
					Nomenclature.DisplayName(Nomenclature.EnumType.P_si),
					Nomenclature.DisplayName(Nomenclature.EnumType.P_sp),
					((double)P_si).ToSmartString(DataType.Force, "{2}[", "]{2}"),
					((double)P_sl).ToSmartString(DataType.Force, "{2}[", "]{2}"),
					((double)Result).ToSmartString(DataType.Force, "{2}[", "]{2}")
				}, "BCSA-JSCMC p. 17", EQuationPriority.Medium);
				return;
			}
			AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(Nomenclature.EnumType.P_sl),
				Nomenclature.DisplayName(Nomenclature.EnumType.P_si),
				Nomenclature.DisplayName(Nomenclature.EnumType.P_sp),
				((double)P_si).ToSmartString(DataType.Force, "{2}[", "]{2}"),
				((double)P_sl).ToSmartString(DataType.Force, "{2}[", "]{2}"),
				((double)Result).ToSmartString(DataType.Force, "{2}[", "]{2}")
			}, "BCSA-JSCMC p. 17", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double P_si, double P_sl)
		{
			// Example: P_si 500 and P_sl 320 give 180. With TimesFactor 1.5 the result is 270. If
			// P_sl exceeds P_si, the result is negative, because nothing clamps it.
			double result = TimesFactor * (P_si - P_sl);
			if (IsLogginActive())
			{
				EqSubstractValue.WriteToLog(TimesFactor, P_si, P_sl, result);
			}
			return result;
		}
		public static double Calc(double P_si, double P_sl)
		{
			double result = P_si - P_sl;
			if (IsLogginActive())
			{
				// Passing 1.0 routes the unfactored overload through the same logging routine, so
				// both overloads share one template source and one reference.
				EqSubstractValue.WriteToLog(1.0, P_si, P_sl, result);
			}
			return result;
		}
	}
}

/*
 * Returns a length that depends on whether there is a single line of bolts: either a_e1 less 1 mm,
 * or the smaller of that reduced a_e1 and a_e2, each optionally multiplied by a factor. Condition
 * logs the flag and returns it. CalcTrue and CalcFalse compute the two branches, and each logs its
 * working through a private writer only while logging is active. The 1 mm is written as 1.0 *
 * GlobalUnitSystem.Length.mm, so the deduction is taken in the unit system's length unit before it
 * is subtracted. No state is held between calls.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
	using Bentley.Structural.Units;
	using ConnectionDesignFramework.Design;
	using General.Core;
	using System;

	public class EqCABolts_aexb : EqEquation
	{
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(260), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double TimesFactor, double a_e1, double Result)
		{
			// The "- 1 [mm]" text is fixed in the format string. Only a_e1 and the result are
			// formatted as lengths through ToSmartString.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} - 1 {2}[mm]{2}) = {7} * ({9} - 1 {2}[mm]{2}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), TimesFactor.ToSmartString(DataType.Boolean), Nomenclature.DisplayName(8), a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.1", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7} - 1 {2}[mm]{2} = {8} - 1 {2}[mm]{2} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), Nomenclature.DisplayName(8), a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.1", EQuationPriority.Medium);
			}
		}

		private static void WriteCalcFalseToLog(double TimesFactor, double a_e1, double a_e2, double Result)
		{
			// Placeholder indexes shift by one between the two strings because the factor occupies
			// slot 7 in the scaled form. The names array must list a_e1 before a_e2 to match
			// min(a_e1 − 1 mm, a_e2).
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (min({8} - 1 {2}[mm]{2}, {9})) = {7} * (min({10} - 1 {2}[mm]{2}, {11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), TimesFactor.ToSmartString(DataType.Boolean), Nomenclature.DisplayName(8), Nomenclature.DisplayName(10), a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.2", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = min({7} - 1 {2}[mm]{2}, {8}) = min({9} - 1 {2}[mm]{2}, {10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(24), Nomenclature.DisplayName(8), Nomenclature.DisplayName(10), a_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.2", EQuationPriority.Medium);
			}
		}

		public static bool Condition(bool IsSingleLineOfBolts)
		{
			var result = IsSingleLineOfBolts;
			if (IsLogginActive())
			{
				WriteConditionToLog(IsSingleLineOfBolts, result);
			}
			return result;
		}

		public static double CalcTrue(double a_e1)
		{
			// Example with lengths in millimetres: a_e1 = 35 gives 34. There is no lower bound, so
			// a_e1 below 1 mm gives a negative result.
			var result = a_e1 - 1.0 * GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1, a_e1, result);
			}
			return result;
		}

		public static double CalcTrue(double TimesFactor, double a_e1)
		{
			// The factor multiplies the reduced length, not a_e1 alone: a factor of 2 with a_e1 =
			// 35 gives 2·34 = 68.
			var result = TimesFactor * (a_e1 - 1.0 * GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, a_e1, result);
			}
			return result;
		}

		public static double CalcFalse(double a_e1, double a_e2)
		{
			// Only a_e1 loses the 1 mm; a_e2 enters the minimum as given. Example: a_e1 = 35 and
			// a_e2 = 30 give 30, while a_e2 = 40 gives 34.
			var result = MathExtensions.MathEx.Min(a_e1 - 1.0 * GlobalUnitSystem.Length.mm, a_e2);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1, a_e1, a_e2, result);
			}
			return result;
		}

		public static double CalcFalse(double TimesFactor, double a_e1, double a_e2)
		{
			// The factor is applied after the minimum is taken, so it scales whichever input won.
			var result = TimesFactor * MathExtensions.MathEx.Min(a_e1 - 1.0 * GlobalUnitSystem.Length.mm, a_e2);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, a_e1, a_e2, result);
			}
			return result;
		}
	}
}

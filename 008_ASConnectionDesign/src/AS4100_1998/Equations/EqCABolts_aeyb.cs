/*
 * Picks a length from up to three inputs, depending on whether there is a single line of bolts.
 * The true branch takes the smaller of a_e3 and a_e4 less 1 mm; the false branch adds a_e5 less 1
 * mm to the same minimum. Condition logs the flag and returns it as given. CalcTrue and CalcFalse
 * each compute first, then pass their inputs and result to a private writer, but only while
 * logging is active. Unlike EqCABolts_aexb and EqCABolts_aexi, both branches take a minimum, so
 * for the same a_e3 and a_e4 the false branch can only match or go below the true branch. The
 * factored overloads multiply the minimum.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
	using Bentley.Structural.Units;
	using ConnectionDesignFramework.Design;
	using General.Core;
	using System;

	public class EqCABolts_aeyb : EqEquation
	{
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(260), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double TimesFactor, double a_e3, double a_e4, double Result)
		{
			// a_e3 is printed without the 1 mm deduction and a_e4 with it, matching their order
			// inside the minimum.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (min({8}, {9} - 1 {2}[mm]{2})) = {7} * (min({10}, {11} - 1 {2}[mm]{2})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(27), TimesFactor.ToSmartString(DataType.Boolean), Nomenclature.DisplayName(12), Nomenclature.DisplayName(14), a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.1", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = min({7}, {8} - 1 {2}[mm]{2}) = min({9}, {10} - 1 {2}[mm]{2}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(27), Nomenclature.DisplayName(12), Nomenclature.DisplayName(14), a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.1", EQuationPriority.Medium);
			}
		}

		private static void WriteCalcFalseToLog(double TimesFactor, double a_e3, double a_e4, double a_e5, double Result)
		{
			// The scaled string puts the factor at slot 7, pushing the three names to 8–10, the
			// values to 11–13 and the result to 14. In the plain string the names sit at 7–9 and
			// the values at 10–12. The arrays must follow the same order.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (min({8}, {9} - 1 {2}[mm]{2}, {10} - 1 {2}[mm]{2})) = {7} * (min({11}, {12} - 1 {2}[mm]{2}, {13} - 1 {2}[mm]{2})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(27), TimesFactor.ToSmartString(DataType.Boolean), Nomenclature.DisplayName(12), Nomenclature.DisplayName(14), Nomenclature.DisplayName(15), a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e5.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.2", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = min({7}, {8} - 1 {2}[mm]{2}, {9} - 1 {2}[mm]{2}) = min({10}, {11} - 1 {2}[mm]{2}, {12} - 1 {2}[mm]{2}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(27), Nomenclature.DisplayName(12), Nomenclature.DisplayName(14), Nomenclature.DisplayName(15), a_e3.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e4.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e5.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.2", EQuationPriority.Medium);
			}
		}

		/// <summary>
		/// Logs the flag before returning it; the returned value is the input itself.
		/// </summary>
		public static bool Condition(bool IsSingleLineOfBolts)
		{
			var result = IsSingleLineOfBolts;
			if (IsLogginActive())
			{
				WriteConditionToLog(IsSingleLineOfBolts, result);
			}
			return result;
		}

		public static double CalcTrue(double a_e3, double a_e4)
		{
			// Example in millimetres: a_e3 = 40 and a_e4 = 35 give min(40, 34) = 34. With a_e3 =
			// 20 the result is 20, because a_e3 is never reduced.
			var result = MathExtensions.MathEx.Min(a_e3, a_e4 - 1.0 * GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1, a_e3, a_e4, result);
			}
			return result;
		}

		public static double CalcTrue(double TimesFactor, double a_e3, double a_e4)
		{
			// The factor multiplies the minimum once: a factor of 2 on the 34 case gives 68.
			var result = TimesFactor * MathExtensions.MathEx.Min(a_e3, a_e4 - 1.0 * GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, a_e3, a_e4, result);
			}
			return result;
		}

		public static double CalcFalse(double a_e3, double a_e4, double a_e5)
		{
			// Example: a_e3 = 40, a_e4 = 35 and a_e5 = 30 give min(40, 34, 29) = 29. Both a_e4 and
			// a_e5 lose 1 mm; a_e3 does not.
			var result = MathExtensions.MathEx.Min(a_e3, a_e4 - 1.0 * GlobalUnitSystem.Length.mm, a_e5 - 1.0 * GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1, a_e3, a_e4, a_e5, result);
			}
			return result;
		}

		public static double CalcFalse(double TimesFactor, double a_e3, double a_e4, double a_e5)
		{
			// The factor is applied once to the three-way minimum, for example 2 · 29 = 58.
			var result = TimesFactor * MathExtensions.MathEx.Min(a_e3, a_e4 - 1.0 * GlobalUnitSystem.Length.mm, a_e5 - 1.0 * GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, a_e3, a_e4, a_e5, result);
			}
			return result;
		}
	}
}

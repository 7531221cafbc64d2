/*
 * Returns a length chosen by whether there is a single line of bolts: the true branch gives a_e7
 * less 1 mm, and the false branch gives the smaller of a_e2 and a_e7 less 1 mm. Either branch can
 * carry an overall factor. Condition returns its flag unchanged after logging it. Each Calc method
 * computes before calling its private log writer, which runs only while IsLogginActive() reports
 * true. No state is kept, so calls are independent of each other.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
	using Bentley.Structural.Units;
	using ConnectionDesignFramework.Design;
	using General.Core;
	using System;

	public class EqCABolts_aexi : EqEquation
	{
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(260), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double TimesFactor, double a_e7, double Result)
		{
			// The result is shown under its own display name, separate from the input's. The
			// factor appears only when MustApplyTimesFactor accepts it; otherwise the plain
			// subtraction is printed.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8} - 1 {2}[mm]{2}) = {7} * ({9} - 1 {2}[mm]{2}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(25), TimesFactor.ToSmartString(DataType.Boolean), Nomenclature.DisplayName(17), a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.1", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = {7} - 1 {2}[mm]{2} = {8} - 1 {2}[mm]{2} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(25), Nomenclature.DisplayName(17), a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.1", EQuationPriority.Medium);
			}
		}

		private static void WriteCalcFalseToLog(double TimesFactor, double a_e2, double a_e7, double Result)
		{
			// The arguments arrive as a_e2 then a_e7, and the names and values arrays list them in
			// that same order to fit min(a_e2, a_e7 − 1 mm).
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (min({8}, {9} - 1 {2}[mm]{2})) = {7} * (min({10}, {11} - 1 {2}[mm]{2})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(25), TimesFactor.ToSmartString(DataType.Boolean), Nomenclature.DisplayName(10), Nomenclature.DisplayName(17), a_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.2", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = min({7}, {8} - 1 {2}[mm]{2}) = min({9}, {10} - 1 {2}[mm]{2}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(25), Nomenclature.DisplayName(10), Nomenclature.DisplayName(17), a_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), a_e7.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG5 Sec. 10.3.2", EQuationPriority.Medium);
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

		public static double CalcTrue(double a_e7)
		{
			// Example in millimetres: a_e7 = 28 gives 27. The input is not checked, so a_e7 under
			// 1 mm gives a negative length.
			var result = a_e7 - 1.0 * GlobalUnitSystem.Length.mm;
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1, a_e7, result);
			}
			return result;
		}

		public static double CalcTrue(double TimesFactor, double a_e7)
		{
			// The factor multiplies the reduced length: a factor of 2 with a_e7 = 28 gives 54.
			var result = TimesFactor * (a_e7 - 1.0 * GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, a_e7, result);
			}
			return result;
		}

		/// <summary>
		/// The parameter order is a_e2 first, the reverse of CalcFalse in EqCABolts_aexb. Both
		/// parameters are plain doubles, so swapped arguments compile and take the 1 mm from the
		/// other value.
		/// </summary>
		public static double CalcFalse(double a_e2, double a_e7)
		{
			// Example: a_e2 = 30 and a_e7 = 28 give min(30, 27) = 27, while a_e7 = 45 gives 30.
			var result = MathExtensions.MathEx.Min(a_e2, a_e7 - 1.0 * GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1, a_e2, a_e7, result);
			}
			return result;
		}

		public static double CalcFalse(double TimesFactor, double a_e2, double a_e7)
		{
			// The factor scales the chosen minimum: 0.5 with the 27 case gives 13.5.
			var result = TimesFactor * MathExtensions.MathEx.Min(a_e2, a_e7 - 1.0 * GlobalUnitSystem.Length.mm);
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, a_e2, a_e7, result);
			}
			return result;
		}
	}
}

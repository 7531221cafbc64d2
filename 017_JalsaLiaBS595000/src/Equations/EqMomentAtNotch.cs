/*
 * Computes the bending moment at a beam notch as the shear F_v times a lever arm, where the lever
 * arm depends on the bolt layout. Condition passes IsSingleLineOfBolts through and logs it; the
 * caller then calls CalcTrue for a single line or CalcFalse for two lines. Each method logs its
 * own line only when logging is active and returns the value it logged.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Bending moment at the notch. With two lines of bolts the lever arm is not less than the distance to the second line of bolts
	/// </summary>
	public class EqMomentAtNotch : EqEquation
	{
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			// Slot {6} is an empty string, so a condition line starts with no result symbol; the ®
			// markers separate the flag name, its value and the outcome.
			AddEquationToLog(@"{7}{3} ® {3}{8}{3} ® {3}{5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "", Nomenclature.DisplayName("IsSingleLineOfBolts"), Convert.ToString(IsSingleLineOfBolts), Convert.ToString(Result) },
				@"", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double F_v, double t_1, double c, double Result)
		{
			AddEquationToLog(@"{6} = {7}*({8} + {9}) = {10}*({11} + {12}) = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M"), Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("t_1"), Nomenclature.DisplayName("c"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p90", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double F_v, double t_1, double c, double e_3, double g_b, double Result)
		{
			AddEquationToLog(@"{6} = {7}*({8} + Max({9}, {10} + {11})) = {12}*({13} + Max({14}, {15} + {16})) = {5}{17}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M"), Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("t_1"), Nomenclature.DisplayName("c"), Nomenclature.DisplayName("e_3"), Nomenclature.DisplayName("g_b"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), g_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p90", EQuationPriority.Medium);
		}

		/// <summary>
		/// True for a single line of bolts.
		/// </summary>
		public static bool Condition(bool IsSingleLineOfBolts)
		{
			// The result is the input unchanged; the log entry is the method's only other effect.
			bool Result = IsSingleLineOfBolts;

			if (IsLogginActive())
				WriteConditionToLog(IsSingleLineOfBolts, Result);

			return Result;
		}

		/// <summary>
		/// Single line: F_v*(t_1 + c).
		/// </summary>
		public static double CalcTrue(double F_v, double t_1, double c)
		{
			// For example, F_v=100, t_1=10 and c=50 give 100*(10 + 50) = 6000.
			double Result = F_v * (t_1 + c);

			if (IsLogginActive())
				WriteCalcTrueToLog(F_v, t_1, c, Result);

			return Result;
		}

		/// <summary>
		/// Two lines: F_v*(t_1 + Max(c, e_3 + g_b)).
		/// </summary>
		public static double CalcFalse(double F_v, double t_1, double c, double e_3, double g_b)
		{
			// The lever arm is never shorter than c. With c=50, e_3=40 and g_b=20, the sum 60
			// wins, and F_v=100 with t_1=10 gives 100*(10 + 60) = 7000. With g_b=5 the sum 45 is
			// below c, so the single-line value 6000 comes back.
			double Result = F_v * (t_1 + MathEx.Max(c, e_3 + g_b));

			if (IsLogginActive())
				WriteCalcFalseToLog(F_v, t_1, c, e_3, g_b, Result);

			return Result;
		}
	}
}

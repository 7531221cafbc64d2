/*
 * Computes the bending moment at the notch for the extended-plate case, using the same lever arms
 * as the plain notch formulas, each lengthened by (B_bs - t_ws)/2. Condition returns
 * IsSingleLineOfBolts as given and logs it; the caller then picks CalcTrue for one line of bolts
 * or CalcFalse for two. Each method logs its inputs and result only when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Bending moment at the notch for an extended fin plate: the lever arm starts at the supporting web, (B_bs - t_ws)/2 before the flange tip
	/// </summary>
	public class EqMomentAtNotchExtendedPlate : EqEquation
	{
		private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
		{
			AddEquationToLog(@"{7}{3} ® {3}{8}{3} ® {3}{5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "", Nomenclature.DisplayName("IsSingleLineOfBolts"), Convert.ToString(IsSingleLineOfBolts), Convert.ToString(Result) },
				@"", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double F_v, double t_1, double c, double B_bs, double t_ws, double Result)
		{
			// The log prints the terms in the order (B_bs - t_ws)/2 + t_1 + c, while the array
			// lists t_1 and c first. {10} and {11} therefore name B_bs and t_ws, and {15} and {16}
			// carry their values; reordering the array would mislabel the printed formula.
			AddEquationToLog(@"{6} = {7}*(({10} - {11})/2 + {8} + {9}) = {12}*(({15} - {16})/2 + {13} + {14}) = {5}{17}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M"), Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("t_1"), Nomenclature.DisplayName("c"), Nomenclature.DisplayName("B_bs"), Nomenclature.DisplayName("t_ws"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_bs.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_ws.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p90", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double F_v, double t_1, double c, double B_bs, double t_ws, double e_3, double g_b, double Result)
		{
			AddEquationToLog(@"{6} = {7}*(({10} - {11})/2 + {8} + Max({9}, {12} + {13})) = {14}*(({17} - {18})/2 + {15} + Max({16}, {19} + {20})) = {5}{21}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M"), Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("t_1"), Nomenclature.DisplayName("c"), Nomenclature.DisplayName("B_bs"), Nomenclature.DisplayName("t_ws"), Nomenclature.DisplayName("e_3"), Nomenclature.DisplayName("g_b"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), B_bs.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_ws.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), g_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p90", EQuationPriority.Medium);
		}

		/// <summary>
		/// True for a single line of bolts.
		/// </summary>
		public static bool Condition(bool IsSingleLineOfBolts)
		{
			// Returns the flag unchanged; the log entry is its only other effect.
			bool Result = IsSingleLineOfBolts;

			if (IsLogginActive())
				WriteConditionToLog(IsSingleLineOfBolts, Result);

			return Result;
		}

		/// <summary>
		/// Single line.
		/// </summary>
		public static double CalcTrue(double F_v, double t_1, double c, double B_bs, double t_ws)
		{
			// For example, F_v=100, B_bs=150, t_ws=10, t_1=10 and c=50 give 100*(70 + 10 + 50) =
			// 13000. When B_bs equals t_ws the extra term is zero, and the result equals the plain
			// notch moment.
			double Result = F_v * ((B_bs - t_ws) / 2.0 + t_1 + c);

			if (IsLogginActive())
				WriteCalcTrueToLog(F_v, t_1, c, B_bs, t_ws, Result);

			return Result;
		}

		/// <summary>
		/// Two lines.
		/// </summary>
		public static double CalcFalse(double F_v, double t_1, double c, double B_bs, double t_ws, double e_3, double g_b)
		{
			// The same extension is added on top of Max(c, e_3 + g_b). With the numbers above plus
			// e_3=40 and g_b=20, the arm is 70 + 10 + 60, so the moment is 100*140 = 14000.
			double Result = F_v * ((B_bs - t_ws) / 2.0 + t_1 + MathEx.Max(c, e_3 + g_b));

			if (IsLogginActive())
				WriteCalcFalseToLog(F_v, t_1, c, B_bs, t_ws, e_3, g_b, Result);

			return Result;
		}
	}
}

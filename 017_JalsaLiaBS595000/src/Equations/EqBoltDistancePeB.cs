/*
 * Limits the effective pitch at a section to 2*c_1 + D_h. Condition tests whether the pitch p is
 * within that bound, CalcTrue returns p and CalcFalse returns the bound, so together they yield
 * the smaller of the two. The methods hold no state and write to the equation log only while
 * logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Effective bolt pitch p_e at section B-B: the pitch p, not more than 2*c_1 + D_h (twice the edge bound of EqEdgeDistanceEeB)
	/// </summary>
	public class EqBoltDistancePeB : EqEquation
	{
		private static void WriteConditionToLog(double p, double c_1, double D_h, bool Result)
		{
			AddEquationToLog(@"{7}<=2*{8} + {9}{3} ® {3}{10}<=2*{11} + {12}{3} ® {3}{5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "", Nomenclature.DisplayName("p"), Nomenclature.DisplayName("c_1"), Nomenclature.DisplayName("D_h"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
				@"", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double p, double Result)
		{
			AddEquationToLog(@"{6} = {7} = {8} = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("p_e"), Nomenclature.DisplayName("p"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC p98", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double c_1, double D_h, double Result)
		{
			AddEquationToLog(@"{6} = 2*{7} + {8} = 2*{9} + {10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("p_e"), Nomenclature.DisplayName("c_1"), Nomenclature.DisplayName("D_h"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC p98", EQuationPriority.Medium);
		}

		/// <summary>
		/// True when the pitch governs.
		/// </summary>
		public static bool Condition(double p, double c_1, double D_h)
		{
			// The bound is widened by MathEx.ZERO, so a pitch equal to it selects CalcTrue, where
			// both branches give the same value. Example: c_1 = 25 and D_h = 22 give a bound of
			// 72. p = 70 is true, so p_e = 70, while p = 80 is false and CalcFalse returns 72.
			bool Result = p <= 2 * c_1 + D_h + MathEx.ZERO;

			if (IsLogginActive())
				WriteConditionToLog(p, c_1, D_h, Result);

			return Result;
		}

		/// <summary>
		/// The pitch itself.
		/// </summary>
		public static double CalcTrue(double p)
		{
			double Result = p;

			if (IsLogginActive())
				WriteCalcTrueToLog(p, Result);

			return Result;
		}

		/// <summary>
		/// The bound 2*c_1 + D_h.
		/// </summary>
		public static double CalcFalse(double c_1, double D_h)
		{
			// Same bound as in Condition but without the tolerance, so the two expressions must be
			// kept in step when either is edited.
			double Result = 2 * c_1 + D_h;

			if (IsLogginActive())
				WriteCalcFalseToLog(c_1, D_h, Result);

			return Result;
		}
	}
}

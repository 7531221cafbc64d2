/*
 * Caps the effective pitch at twice the edge distance e_2. Condition checks p against 2*e_2,
 * CalcTrue gives p and CalcFalse gives 2*e_2, so the chosen branch is always the smaller value.
 * Each method is static, keeps no state and logs only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Effective bolt pitch p_e at section A-A: the pitch p, not more than 2*e_2 (twice the edge distance that EqEdgeDistanceEea bounds)
	/// </summary>
	public class EqBoltDistancePea : EqEquation
	{
		private static void WriteConditionToLog(double p, double e_2, bool Result)
		{
			AddEquationToLog(@"{7}<=2*{8}{3} ® {3}{9}<=2*{10}{3} ® {3}{5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "", Nomenclature.DisplayName("p"), Nomenclature.DisplayName("e_2"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
				@"", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double p, double Result)
		{
			AddEquationToLog(@"{6} = {7} = {8} = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("p_e"), Nomenclature.DisplayName("p"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC p98", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double e_2, double Result)
		{
			AddEquationToLog(@"{6} = 2*{7} = 2*{8} = {5}{9}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("p_e"), Nomenclature.DisplayName("e_2"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
				@"BCSA-JSCSC p98", EQuationPriority.Medium);
		}

		/// <summary>
		/// True when the pitch governs.
		/// </summary>
		public static bool Condition(double p, double e_2)
		{
			// Example: e_2 = 30 gives a bound of 60. p = 70 fails and CalcFalse returns 60, while
			// p = 55 passes and p_e = 55. Adding MathEx.ZERO lets a p equal to 2*e_2 take the
			// pitch branch, where both branches give the same value.
			bool Result = p <= 2 * e_2 + MathEx.ZERO;

			if (IsLogginActive())
				WriteConditionToLog(p, e_2, Result);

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
		/// Twice the edge distance.
		/// </summary>
		public static double CalcFalse(double e_2)
		{
			// Must stay equal to the bound tested in Condition, less the tolerance.
			double Result = 2 * e_2;

			if (IsLogginActive())
				WriteCalcFalseToLog(e_2, Result);

			return Result;
		}
	}
}

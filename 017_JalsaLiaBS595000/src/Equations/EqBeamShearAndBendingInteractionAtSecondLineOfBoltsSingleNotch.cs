/*
 * Evaluates the second-bolt-line check for a single notched beam from a net section modulus Z_N
 * supplied by the caller. Condition is true for high shear, F_v above 0.75*P_v, and pairs with the
 * reduced CalcTrue; false pairs with CalcFalse, p_y*Z_N. This is the reverse mapping of
 * EqBeamMomentCapacityForSingleNotchedBeamDoubleAngleCleats, whose true branch is the unreduced
 * one, so the same Calc name gives a different formula in each class.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Shear and bending interaction of a single notched beam at the second line of bolts; Condition is true for high shear
	/// </summary>
	public class EqBeamShearAndBendingInteractionAtSecondLineOfBoltsSingleNotch : EqEquation
	{
		private static void WriteConditionToLog(double F_v, double P_v, bool Result)
		{
			AddEquationToLog(@"{7}>0.75*{8}{3} ® {3}{9}>0.75*{10}{3} ® {3}{5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "", Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("P_v"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(Result) },
				@"", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double p_y, double Z_N, double F_v, double P_v, double Result)
		{
			AddEquationToLog(@"{6} = 1.5*{7}*{8}*sqrt(1 - ({9}/{10})^2) = 1.5*{11}*{12}*sqrt(1 - ({13}/{14})^2) = {5}{15}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("Z_N"), Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("P_v"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_N.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p90", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double p_y, double Z_N, double Result)
		{
			AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("Z_N"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Z_N.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p90", EQuationPriority.Medium);
		}

		/// <summary>
		/// True for high shear (F_v &gt; 0.75*P_v).
		/// </summary>
		public static bool Condition(double F_v, double P_v)
		{
			// This is the complement of the low-shear test in the single notched cleat class,
			// offset included.
			bool Result = F_v > 0.75 * P_v + MathEx.ZERO;

			if (IsLogginActive())
				WriteConditionToLog(F_v, P_v, Result);

			return Result;
		}

		/// <summary>
		/// High shear: 1.5*p_y*Z_N*sqrt(1 - (F_v/P_v)^2).
		/// </summary>
		public static double CalcTrue(double p_y, double Z_N, double F_v, double P_v)
		{
			// Example: p_y 275, Z_N 200,000 and F_v/P_v = 0.8 give 1.5*275*200,000*0.6 =
			// 49,500,000. If F_v exceeds P_v, the result is NaN.
			double Result = 1.5 * p_y * Z_N * Math.Sqrt(1.0 - Math.Pow(F_v / P_v, 2.0));

			if (IsLogginActive())
				WriteCalcTrueToLog(p_y, Z_N, F_v, P_v, Result);

			return Result;
		}

		/// <summary>
		/// Low shear: p_y*Z_N.
		/// </summary>
		public static double CalcFalse(double p_y, double Z_N)
		{
			// This is linear in both inputs, so a zero Z_N gives zero capacity, and 275*200,000 =
			// 55,000,000.
			double Result = p_y * Z_N;

			if (IsLogginActive())
				WriteCalcFalseToLog(p_y, Z_N, Result);

			return Result;
		}
	}
}

/*
 * Checks a notched beam at the second bolt line by comparing F_v with 0.75*P_v and computing
 * moment capacity over the web depth e_t + (n - 1)*p + e_b. Condition true means high shear, so
 * the caller follows it with CalcTrue, the elastic capacity scaled by 1.5*sqrt(1 - (F_v/P_v)^2).
 * False leads to CalcFalse, p_y times t_w*depth^2/6. The arithmetic matches
 * EqBeamMomentCapacityForDoubleNotchedBeamDoubleAngleCleats term for term; only the reference text
 * passed to the log differs.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Shear and bending interaction of a double notched beam at the second line of bolts; Condition is true for high shear
	/// </summary>
	public class EqBeamShearAndBendingInteractionAtSecondLineOfBoltsDoubleNotch : EqEquation
	{
		private static void WriteConditionToLog(double F_v, double P_v, bool Result)
		{
			AddEquationToLog(@"{7}>0.75*{8}{3} ® {3}{9}>0.75*{10}{3} ® {3}{5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "", Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("P_v"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(Result) },
				@"", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double p_y, double t_w, double e_t, int n, double p, double e_b, double F_v, double P_v, double Result)
		{
			// The array holds display names at indices 6 to 14, formatted values at 15 to 22 and
			// the result at 23. These match the symbolic half and the numeric half of the format
			// string.
			AddEquationToLog(@"{6} = 1.5*{7}*{8}*({9} + ({10} - 1)*{11} + {12})^2/6*sqrt(1 - ({13}/{14})^2) = 1.5*{15}*{16}*({17} + ({18} - 1)*{19} + {20})^2/6*sqrt(1 - ({21}/{22})^2) = {5}{23}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("e_t"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), Nomenclature.DisplayName("e_b"), Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("P_v"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p90", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double p_y, double t_w, double e_t, int n, double p, double e_b, double Result)
		{
			AddEquationToLog(@"{6} = {7}*{8}*({9} + ({10} - 1)*{11} + {12})^2/6 = {13}*{14}*({15} + ({16} - 1)*{17} + {18})^2/6 = {5}{19}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("e_t"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), Nomenclature.DisplayName("e_b"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_t.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p90", EQuationPriority.Medium);
		}

		/// <summary>
		/// True for high shear (F_v &gt; 0.75*P_v).
		/// </summary>
		public static bool Condition(double F_v, double P_v)
		{
			// The strict comparison against the offset threshold makes this the exact complement
			// of the <= tests in the low-shear classes.
			bool Result = F_v > 0.75 * P_v + MathEx.ZERO;

			if (IsLogginActive())
				WriteConditionToLog(F_v, P_v, Result);

			return Result;
		}

		/// <summary>
		/// High shear: 1.5*p_y*Z*sqrt(1 - (F_v/P_v)^2).
		/// </summary>
		public static double CalcTrue(double p_y, double t_w, double e_t, int n, double p, double e_b, double F_v, double P_v)
		{
			// Example: p_y 275, t_w 10, depth 220 (e_t 40, n 3, p 70, e_b 40) and F_v/P_v = 0.9
			// give 1.5*sqrt(0.19), about 0.654, times 22,183,333.3, which is about 14,504,000.
			// With P_v zero, the division gives infinity or NaN and the root gives NaN.
			double Result = 1.5 * p_y * (t_w * Math.Pow(e_t + (n - 1) * p + e_b, 2.0) / 6.0) * Math.Sqrt(1.0 - Math.Pow(F_v / P_v, 2.0));

			if (IsLogginActive())
				WriteCalcTrueToLog(p_y, t_w, e_t, n, p, e_b, F_v, P_v, Result);

			return Result;
		}

		/// <summary>
		/// Low shear: p_y times the elastic modulus of the web left at the section.
		/// </summary>
		public static double CalcFalse(double p_y, double t_w, double e_t, int n, double p, double e_b)
		{
			// This takes no F_v or P_v, and because the depth is squared, a negative depth from
			// small or zero n still gives a positive result.
			double Result = p_y * t_w * Math.Pow(e_t + (n - 1) * p + e_b, 2.0) / 6.0;

			if (IsLogginActive())
				WriteCalcFalseToLog(p_y, t_w, e_t, n, p, e_b, Result);

			return Result;
		}
	}
}

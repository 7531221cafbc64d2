/*
 * Computes the moment capacity of a plate section of depth 2*e_1 + (n - 1)*p, with section modulus
 * Z = t_p*depth^2/6, under shear and bending. Condition compares the shear F_v with 0.75*P_v and
 * logs the outcome. The caller then uses CalcTrue when it is true, which reduces 1.5*p_y*Z by
 * sqrt(1 - (F_v/P_v)^2), or CalcFalse when it is false, which returns p_y*Z. Each method writes
 * its own log line when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Shear and bending interaction of the fin plate, depth 2*e_1 + (n - 1)*p; Condition is true for high shear (F_v &gt; 0.75*P_v,min)
	/// </summary>
	public class EqShearAndBendingInteractionMoment : EqEquation
	{
		private static void WriteConditionToLog(double F_v, double P_v, bool Result)
		{
			AddEquationToLog(@"{7}>0.75*{8}{3} ® {3}{9}>0.75*{10}{3} ® {3}{5}{11}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "", Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("P_v"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(Result) },
				@"", EQuationPriority.Medium);
		}

		private static void WriteCalcTrueToLog(double p_y, double t_p, double e_1, int n, double p, double F_v, double P_v, double Result)
		{
			AddEquationToLog(@"{6} = 1.5*{7}*{8}*(2*{9} + ({10} - 1)*{11})^2/6*sqrt(1 - ({12}/{13})^2) = 1.5*{14}*{15}*(2*{16} + ({17} - 1)*{18})^2/6*sqrt(1 - ({19}/{20})^2) = {5}{21}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("e_1"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), Nomenclature.DisplayName("F_v"), Nomenclature.DisplayName("P_v"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_v.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p68", EQuationPriority.Medium);
		}

		private static void WriteCalcFalseToLog(double p_y, double t_p, double e_1, int n, double p, double Result)
		{
			AddEquationToLog(@"{6} = {7}*{8}*(2*{9} + ({10} - 1)*{11})^2/6 = {12}*{13}*(2*{14} + ({15} - 1)*{16})^2/6 = {5}{17}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_c"), Nomenclature.DisplayName("p_y"), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("e_1"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("p"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), n.ToString(), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
				@"BCSA-JSCSC p68", EQuationPriority.Medium);
		}

		/// <summary>
		/// True for high shear (F_v &gt; 0.75*P_v).
		/// </summary>
		public static bool Condition(double F_v, double P_v)
		{
			// MathEx.ZERO is added to the threshold, so F_v must exceed 0.75*P_v by more than that
			// margin to count as high shear; a value at the threshold takes the low-shear path.
			// For example, P_v=200 gives a threshold of 150.
			bool Result = F_v > 0.75 * P_v + MathEx.ZERO;

			if (IsLogginActive())
				WriteConditionToLog(F_v, P_v, Result);

			return Result;
		}

		/// <summary>
		/// High shear: 1.5*p_y*Z*sqrt(1 - (F_v/P_v)^2).
		/// </summary>
		public static double CalcTrue(double p_y, double t_p, double e_1, int n, double p, double F_v, double P_v)
		{
			// For example, p_y=0.275, t_p=10, e_1=40, n=3 and p=70 give a depth of 220 and Z =
			// 80666.7. With F_v=160 and P_v=200 the factor is sqrt(1 - 0.64) = 0.6, so the
			// capacity is 1.5*0.275*80666.7*0.6 = 19965. If F_v exceeds P_v, the root argument is
			// negative and the result is NaN.
			double Result = 1.5 * p_y * (t_p * Math.Pow(2.0 * e_1 + (n - 1) * p, 2.0) / 6.0) * Math.Sqrt(1.0 - Math.Pow(F_v / P_v, 2.0));

			if (IsLogginActive())
				WriteCalcTrueToLog(p_y, t_p, e_1, n, p, F_v, P_v, Result);

			return Result;
		}

		/// <summary>
		/// Low shear: p_y times the elastic modulus of the web left at the section.
		/// </summary>
		public static double CalcFalse(double p_y, double t_p, double e_1, int n, double p)
		{
			// For the same plate the result is 0.275*80666.7 = 22183. With n of 1 the depth is
			// just 2*e_1.
			double Result = p_y * t_p * Math.Pow(2.0 * e_1 + (n - 1) * p, 2.0) / 6.0;

			if (IsLogginActive())
				WriteCalcFalseToLog(p_y, t_p, e_1, n, p, Result);

			return Result;
		}
	}
}

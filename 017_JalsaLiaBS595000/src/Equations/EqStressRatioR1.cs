/*
 * Computes a ratio R_1 from -F_c divided by (d * t_w * p_yw), clamped to the range -1 to 1,
 * optionally scaled by a factor. When logging is active, it records the formula. Each Calc
 * overload builds the clamp from nested MathEx.Max and MathEx.Min calls, then passes the inputs
 * and the result to WriteToLog, which picks a template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqStressRatioR1 : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double F_c, double d, double t_w, double p_yw, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The logged text mirrors the nested Min(Max(...)) order used in Calc, so the
				// printed steps match the clamping that is actually applied.
				AddEquationToLog("{6} = {7} * (Min(Max(-{8}/({9}*{10}*{11}), -1), 1)) = {7} * (Min(Max(-{12}/({13}*{14}*{15}), -1), 1)) = {5}{16}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.EnumType.R_1),
					((double)TimesFactor).ToSmartString(DataType.NoDecimal),
					Nomenclature.DisplayName(Nomenclature.EnumType.F_c),
					Nomenclature.DisplayName(Nomenclature.EnumType.d),
					Nomenclature.DisplayName(Nomenclature.EnumType.t_w),
					Nomenclature.DisplayName(Nomenclature.EnumType.p_yw),
					((double)F_c).ToSmartString(DataType.Force, "{2}[", "]{2}"),
					((double)d).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)t_w).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)p_yw).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					((double)Result).ToSmartString(DataType.NoDecimal)
				}, "Cl. 3.5.5", EQuationPriority.Medium);
				return;
			}
			AddEquationToLog("{6} = Min(Max(-{7}/({8}*{9}*{10}), -1), 1) = Min(Max(-{11}/({12}*{13}*{14}), -1), 1) = {5}{15}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(Nomenclature.EnumType.R_1),
				Nomenclature.DisplayName(Nomenclature.EnumType.F_c),
				Nomenclature.DisplayName(Nomenclature.EnumType.d),
				Nomenclature.DisplayName(Nomenclature.EnumType.t_w),
				Nomenclature.DisplayName(Nomenclature.EnumType.p_yw),
				((double)F_c).ToSmartString(DataType.Force, "{2}[", "]{2}"),
				((double)d).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)t_w).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)p_yw).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				((double)Result).ToSmartString(DataType.NoDecimal)
			}, "Cl. 3.5.5", EQuationPriority.Medium);
		}
		public static double Calc(double TimesFactor, double F_c, double d, double t_w, double p_yw)
		{
			// Max with -1 sets the lower bound first, then Min with 1 caps the upper end. Example:
			// F_c 100 with d*t_w*p_yw 50 gives -2, which clamps to -1. F_c -25 gives 0.5, which is
			// unchanged. The factor is applied after clamping, so a factor of 2 can return values
			// from -2 to 2.
			double result = TimesFactor * MathEx.Min(new double[]
			{
				MathEx.Max(new double[]
				{
					-F_c / (d * t_w * p_yw),
					-1.0
				}),
				1.0
			});
			if (IsLogginActive())
			{
				EqStressRatioR1.WriteToLog(TimesFactor, F_c, d, t_w, p_yw, result);
			}
			return result;
		}
		public static double Calc(double F_c, double d, double t_w, double p_yw)
		{
			// The sign is inverted, so a positive F_c yields a negative ratio. A zero denominator
			// gives an infinite quotient for a non-zero F_c, which the clamp then reduces to -1 or
			// 1.
			double result = MathEx.Min(new double[]
			{
				MathEx.Max(new double[]
				{
					-F_c / (d * t_w * p_yw),
					-1.0
				}),
				1.0
			});
			if (IsLogginActive())
			{
				EqStressRatioR1.WriteToLog(1.0, F_c, d, t_w, p_yw, result);
			}
			return result;
		}
	}
}

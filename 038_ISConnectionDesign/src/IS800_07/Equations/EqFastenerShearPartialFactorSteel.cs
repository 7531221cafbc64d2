/*
 * Computes a partial safety factor for fastener steel from the characteristic ultimate strength
 * f_uk and the yield strength f_yk. Condition tests for high strength (f_uk above 800 N/mm²) or a
 * high yield ratio (f_yk/f_uk above 0.8). CalcTrue returns a fixed 1.5, and CalcFalse returns
 * f_uk/f_yk with a floor of 1.25, each optionally scaled by TimesFactor. Both stresses must be in
 * GlobalUnitSystem units, because the 800 limit is built from that system's N and mm factors. Each
 * method logs after computing, and only while IsLogginActive() is true.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFastenerShearPartialFactorSteel : EqEquation
	{
		private static void WriteConditionToLog(
			double f_uk, double f_yk, bool Result
			)
		{
			// Stresses are printed with their stress unit, and the boolean result is printed as
			// text.
			AddEquationToLog(
				"({6}>800.0 {2}[MPa]{2}) or ({7}/{6}>0.8){3} ® {3}({8}>800.0 {2}[MPa]{2}) or ({9}/{8}>0.8){3} ® {3}{5}{10}{5}",
				new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.FuK), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.FyB), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Convert.ToString(Result) });
		}
		private static void WriteCalcTrueToLog(
			double TimesFactor, double Result
			)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
					"{6} = {7} * (1.5) = {7} * (1.5) = {5}{8}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.gamma_M_b), TimesFactor.ToSmartString(), Result.ToSmartString() },
"[EC2-4]Table 4.1");
			else
				AddEquationToLog(
					"{6} = 1.5",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.gamma_M_b) },
"[EC2-4]Table 4.1");
		}
		private static void WriteCalcFalseToLog(
			double TimesFactor, double f_uk, double f_yk, double Result
			)
		{
			// Stresses are printed with their stress unit; the resulting factor is printed without
			// one.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
					"{6} = {7} * (max(1.0*{8}/{9}, 1.25)) = {7} * (max(1.0*{10}/{11}, 1.25)) = {5}{12}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.gamma_M_b), TimesFactor.ToSmartString(), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.FuK), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.FyB), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString() },
"[EC2-4]Table 4.1");
			else
				AddEquationToLog(
					"{6} = max(1.0*{7}/{8}, 1.25) = max(1.0*{9}/{10}, 1.25) = {5}{11}{5}",
					new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(eNomenclatureFasteners.gamma_M_b), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.FuK), NomenclatureFasteners.DisplayName(eNomenclatureFasteners.FyB), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString() },
"[EC2-4]Table 4.1");
		}
		public static bool Condition(
			double f_uk, double f_yk
			)
		{
			// Each threshold is raised by MathEx.ZERO before the strict comparison. The ||
			// short-circuits, so the ratio is not evaluated once f_uk exceeds the limit. Example:
			// f_uk 600 and f_yk 500 N/mm² give a ratio of 0.833, which is above 0.8, so the result
			// is true. If f_uk is zero, the ratio is infinite (true) for a positive f_yk and NaN
			// (false) when both are zero.
			bool mathRes = (f_uk > 800.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm + MathEx.ZERO) || (f_yk / f_uk > 0.8 + MathEx.ZERO);
			if(IsLogginActive())
				WriteConditionToLog(
					f_uk, f_yk, mathRes);
			return mathRes;
		}
		public static double CalcTrue(
			)
		{
			double mathRes = (1.5);
			if(IsLogginActive())
				WriteCalcTrueToLog(
					1.0, mathRes);
			return mathRes;
		}
		public static double CalcTrue(
			double TimesFactor
			)
		{
			// The fixed 1.5 does not depend on either stress, so this branch needs no strength
			// inputs.
			double mathRes = (TimesFactor * 1.5);
			if(IsLogginActive())
				WriteCalcTrueToLog(
					TimesFactor, mathRes);
			return mathRes;
		}
		public static double CalcFalse(
			double f_uk, double f_yk
			)
		{
			// Examples: f_uk 400 and f_yk 240 give 1.667. f_uk 500 and f_yk 450 give 1.111, so the
			// 1.25 floor applies instead.
			double mathRes = (MathEx.Max(1 * f_uk / f_yk, 1.25));
			if(IsLogginActive())
				WriteCalcFalseToLog(
					1.0, f_uk, f_yk, mathRes);
			return mathRes;
		}
		public static double CalcFalse(
			double TimesFactor, double f_uk, double f_yk
			)
		{
			// TimesFactor multiplies the value after the 1.25 floor is applied, so a factor of 2
			// turns a floored 1.25 into 2.5.
			double mathRes = (TimesFactor * MathEx.Max(1 * f_uk / f_yk, 1.25));
			if(IsLogginActive())
				WriteCalcFalseToLog(
					TimesFactor, f_uk, f_yk, mathRes);
			return mathRes;
		}
    }
}

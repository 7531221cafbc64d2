/*
 * Computes the length e_1 + alpha m - (2m + 0.625e), optionally multiplied by TimesFactor, and
 * logs the substituted formula when logging is active. The bracketed term is exactly half of
 * EqSideYielding's 4m + 1.25e. The result is therefore e_1 plus EqSideYieldingNearStiffener's
 * alpha m, minus half the EqSideYielding length for the same m and e.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Non-circular pattern of an end bolt row next to a stiffener, e_1 + αm - (2m + 0.625e).
    /// </summary>
    public class EqStiffenedCornerYielding : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double e_1, double alpha, double m, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} to {11} are the symbols for e_1, alpha, m and e, and {12} to {15} their
                // values. m appears twice, so {10} and {14} are each reused. alpha alone is
                // formatted as a ratio; the rest are lengths.
                AddEquationToLog(
                    "{6} = {7} * ({8} + {9}*{10} - (2.0*{10} + 0.625*{11})) = {7} * ({12} + {13}*{14} - (2.0*{14} + 0.625*{15})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(17), NomenclatureBEP.DisplayName(2), NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(16), e_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), alpha.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
            else
            {
                // With the multiplier removed, every index from the symbols on is one lower than
                // in the branch above.
                AddEquationToLog(
                    "{6} = {7} + {8}*{9} - (2.0*{9} + 0.625*{10}) = {11} + {12}*{13} - (2.0*{13} + 0.625*{14}) = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(17), NomenclatureBEP.DisplayName(2), NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(16), e_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), alpha.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double e_1, double alpha, double m, double e)
        {
            // For example, e_1 = 50, alpha = 6.0, m = 40 and e = 60 give 50 + 240 - 117.5 = 172.5.
            double result = TimesFactor * (e_1 + alpha * m - (2.0 * m + 0.625 * e));
            if (IsLogginActive()) WriteToLog(TimesFactor, e_1, alpha, m, e, result);
            return result;
        }

        public static double Calc(double e_1, double alpha, double m, double e)
        {
            // The result is not clamped and becomes negative when e_1 + alpha m is below 2m +
            // 0.625e. For example, e_1 = 10, alpha = 2, m = 40 and e = 60 give 10 + 80 - 117.5 =
            // -27.5.
            double result = e_1 + alpha * m - (2.0 * m + 0.625 * e);
            // 1 is passed as the multiplier to match the unscaled result.
            if (IsLogginActive()) WriteToLog(1, e_1, alpha, m, e, result);
            return result;
        }
    }
}

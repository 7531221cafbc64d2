/*
 * Computes the length alpha times m, optionally multiplied by TimesFactor, and logs it when
 * logging is active. alpha is a dimensionless factor formatted as a ratio and m is a length, so
 * the result is in the unit of m. Calc fixes the value first, then WriteToLog chooses the template
 * with or without the multiplier.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Non-circular pattern of a bolt row next to a stiffener, αm.
    /// </summary>
    public class EqSideYieldingNearStiffener : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double alpha, double m, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the symbols for alpha and m. {10} is alpha's value as a ratio,
                // {11} m's value as a length, and {12} the result as a length.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(2), NomenclatureBEP.DisplayName(56), alpha.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
            else
            {
                // This is the same product without the multiplier, so every later index is one
                // lower.
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(2), NomenclatureBEP.DisplayName(56), alpha.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double alpha, double m)
        {
            // For example, alpha = 6.0 and m = 40 give 240.
            double result = TimesFactor * (alpha * m);
            if (IsLogginActive()) WriteToLog(TimesFactor, alpha, m, result);
            return result;
        }

        public static double Calc(double alpha, double m)
        {
            // The result is linear in each factor; for example, alpha = 5.5 and m = 35 give 192.5.
            double result = alpha * m;
            // 1 is passed as the multiplier because the result is not scaled.
            if (IsLogginActive()) WriteToLog(1, alpha, m, result);
            return result;
        }
    }
}

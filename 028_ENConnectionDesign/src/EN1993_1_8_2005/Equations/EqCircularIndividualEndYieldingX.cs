/*
 * Computes πm + 2e_1, the circular yield-line length of an end bolt row taken on its own,
 * optionally scaled by a multiplier, and writes the substituted equation to the calculation log
 * when logging is active. The result is computed before WriteToLog runs and is passed to it
 * unchanged, so the log always shows the returned value. The overload without a factor logs with a
 * factor of 1.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Circular pattern of an end bolt row, πm + 2e_1.
    /// </summary>
    public class EqCircularIndividualEndYieldingX : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double m, double e_1, double Result)
        {
            // Only the log text differs between the branches. With the factor, the whole sum is
            // bracketed behind the multiplier, and every later placeholder index moves up by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (π*{8} + 2.0*{9}) = {7} * (π*{10} + 2.0*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(17), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = π*{7} + 2.0*{8} = π*{9} + 2.0*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(17), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Inputs are lengths in one unit. The edge distance counts twice, so adding 10 to e_1 adds
        /// 20; for example, m = 35 and e_1 = 40 give 109.96 + 80 = 189.96.
        /// </summary>
        public static double Calc(double TimesFactor, double m, double e_1)
        {
            // For example, m = 40 and e_1 = 50 give 125.66 + 100 = 225.66.
            double result = TimesFactor * (Math.PI * m + 2.0 * e_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, m, e_1, result);
            return result;
        }

        /// <summary>
        /// Gives the same value as the factor overload with a factor of 1, and logs with that
        /// factor.
        /// </summary>
        public static double Calc(double m, double e_1)
        {
            double result = Math.PI * m + 2.0 * e_1;
            if (IsLogginActive()) WriteToLog(1, m, e_1, result);
            return result;
        }
    }
}

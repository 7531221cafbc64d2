/*
 * Computes 2e_1 + p, the circular yield-line length for an end bolt row next to a free edge when
 * that row acts within a group, optionally scaled by a multiplier, and logs the substituted
 * equation while logging is on. The calculation always comes before the logging, so WriteToLog
 * only formats numbers it is given. The overload without a factor passes 1 to the logger.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Circular pattern of an end bolt row next to a free edge taken as part of a group, 2e_1 + p.
    /// </summary>
    public class EqCircularCloseToFreeEdge : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double e_1, double p, double Result)
        {
            // The factor branch puts the multiplier at placeholder 7, which pushes the later
            // symbol and value indexes one higher than in the plain text. Placeholders 0 to 5 are
            // the six fixed tokens in both branches.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2.0*{8} + {9}) = {7} * (2.0*{10} + {11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(17), NomenclatureBEP.DisplayName(72), e_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2.0*{7} + {8} = 2.0*{9} + {10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(17), NomenclatureBEP.DisplayName(72), e_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Both inputs are lengths in one unit, and the result is in that unit. The expression is
        /// linear, so a factor of 2 turns the example into 380.
        /// </summary>
        public static double Calc(double TimesFactor, double e_1, double p)
        {
            // For example, e_1 = 50 and p = 90 give 190.
            double result = TimesFactor * (2.0 * e_1 + p);
            if (IsLogginActive()) WriteToLog(TimesFactor, e_1, p, result);
            return result;
        }

        /// <summary>
        /// Gives the same value as the factor overload with a factor of 1; for example, e_1 = 35
        /// and p = 70 give 140.
        /// </summary>
        public static double Calc(double e_1, double p)
        {
            double result = 2.0 * e_1 + p;
            if (IsLogginActive()) WriteToLog(1, e_1, p, result);
            return result;
        }
    }
}

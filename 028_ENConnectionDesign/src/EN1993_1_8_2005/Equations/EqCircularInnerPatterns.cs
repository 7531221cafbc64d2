/*
 * Computes 2p, the circular pattern length of an inner bolt row within a group, optionally scaled
 * by a multiplier, and logs the worked equation when logging is active. Each Calc overload
 * evaluates first and then passes p and the result to the private WriteToLog. The overload without
 * a factor logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Circular pattern of an inner bolt row taken as part of a group, 2p.
    /// </summary>
    public class EqCircularInnerPatterns : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double p, double Result)
        {
            // The factor branch inserts the multiplier at placeholder 7. That is why its pitch and
            // result sit at 8 to 10, while in the plain text they sit at 7 to 9.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(72), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(72), p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The result is in the unit of p. With a factor of 0.5 the example returns p itself, 80.
        /// </summary>
        public static double Calc(double TimesFactor, double p)
        {
            // For example, p = 80 gives 160.
            double result = TimesFactor * (2.0 * p);
            if (IsLogginActive()) WriteToLog(TimesFactor, p, result);
            return result;
        }

        /// <summary>
        /// Gives the same value as the factor overload with a factor of 1; for example, p = 75
        /// gives 150.
        /// </summary>
        public static double Calc(double p)
        {
            double result = 2.0 * p;
            if (IsLogginActive()) WriteToLog(1, p, result);
            return result;
        }
    }
}

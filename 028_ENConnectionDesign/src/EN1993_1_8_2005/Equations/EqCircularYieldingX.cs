/*
 * Computes 2πm, the individual circular yield-line length of a bolt row, optionally scaled by a
 * multiplier, and records the substituted equation when logging is on. Both Calc overloads compute
 * the value first and then give m and the result to the private WriteToLog, so the log shows the
 * returned number. The overload without a factor logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Effective length of the individual circular pattern of a bolt row, 2πm.
    /// </summary>
    public class EqCircularYieldingX : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double m, double Result)
        {
            // The choice affects only the text: the factor branch prints the multiplier at
            // placeholder 7 before the bracketed product, shifting the later indexes by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2.0*π*{8}) = {7} * (2.0*π*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(56), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2.0*π*{7} = 2.0*π*{8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(56), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The result scales linearly with m at about 6.283 per unit of length. The factor
        /// multiplies the product, not m alone.
        /// </summary>
        public static double Calc(double TimesFactor, double m)
        {
            // For example, m = 40 gives 251.33.
            double result = TimesFactor * (2.0 * Math.PI * m);
            if (IsLogginActive()) WriteToLog(TimesFactor, m, result);
            return result;
        }

        /// <summary>
        /// Gives the same value as the factor overload with a factor of 1; for example, m = 35
        /// gives 219.91.
        /// </summary>
        public static double Calc(double m)
        {
            double result = 2.0 * Math.PI * m;
            if (IsLogginActive()) WriteToLog(1, m, result);
            return result;
        }
    }
}

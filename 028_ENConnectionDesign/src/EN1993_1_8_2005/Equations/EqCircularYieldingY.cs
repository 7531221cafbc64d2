/*
 * Computes 2πm_x, the individual circular pattern length for the bolt row outside the tension
 * flange, optionally scaled by a multiplier, and logs the substituted equation when logging is
 * active. Each Calc overload computes the value and then passes m_x and the result to the private
 * WriteToLog. The logger picks the text with or without the multiplier, and the overload without a
 * factor always gives it 1.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Effective length of the individual circular pattern of the bolt row outside the tension flange, 2πm_x.
    /// </summary>
    public class EqCircularYieldingY : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double m_x, double Result)
        {
            // Both branches print the same value. The factor branch inserts the multiplier at
            // placeholder 7, so m_x and the result move up one index compared with the plain text.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2.0*π*{8}) = {7} * (2.0*π*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(64), m_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2.0*π*{7} = 2.0*π*{8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(64), m_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.6", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The result is in the unit of m_x and grows by about 6.283 for each unit. A negative m_x
        /// gives a negative length without any error.
        /// </summary>
        public static double Calc(double TimesFactor, double m_x)
        {
            // For example, m_x = 30 gives 188.50.
            double result = TimesFactor * (2.0 * Math.PI * m_x);
            if (IsLogginActive()) WriteToLog(TimesFactor, m_x, result);
            return result;
        }

        /// <summary>
        /// Gives the same value as the factor overload with a factor of 1; for example, m_x = 25
        /// gives 157.08.
        /// </summary>
        public static double Calc(double m_x)
        {
            double result = 2.0 * Math.PI * m_x;
            if (IsLogginActive()) WriteToLog(1, m_x, result);
            return result;
        }
    }
}

/*
 * Computes πm_x + 2e_x, the circular pattern length for the bolt row outside the tension flange
 * near the plate edge, optionally scaled by a multiplier, and logs the substituted equation when
 * logging is on. Each Calc overload computes the value and then passes the inputs and the result
 * to the private WriteToLog. The logger chooses between the text with the multiplier and the text
 * without it, and the overload without a factor always gives it 1.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Circular pattern of the bolt row outside the tension flange near the plate edge, πm_x + 2e_x.
    /// </summary>
    public class EqCircularIndividualEndYieldingY : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double m_x, double e_x, double Result)
        {
            // The two branches print the same numbers. The factor branch only adds the multiplier
            // at placeholder 7 and brackets the sum, which shifts the later indexes by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (π*{8} + 2.0*{9}) = {7} * (π*{10} + 2.0*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(64), NomenclatureBEP.DisplayName(22), m_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = π*{7} + 2.0*{8} = π*{9} + 2.0*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(64), NomenclatureBEP.DisplayName(22), m_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.6", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// m_x and e_x share one length unit. The edge term counts twice, so m_x = 25 and e_x = 50
        /// give 78.54 + 100 = 178.54.
        /// </summary>
        public static double Calc(double TimesFactor, double m_x, double e_x)
        {
            // For example, m_x = 30 and e_x = 40 give 94.25 + 80 = 174.25.
            double result = TimesFactor * (Math.PI * m_x + 2.0 * e_x);
            if (IsLogginActive()) WriteToLog(TimesFactor, m_x, e_x, result);
            return result;
        }

        /// <summary>
        /// Gives the same value as the factor overload with a factor of 1; with e_x = 0 only π
        /// times m_x remains.
        /// </summary>
        public static double Calc(double m_x, double e_x)
        {
            double result = Math.PI * m_x + 2.0 * e_x;
            if (IsLogginActive()) WriteToLog(1, m_x, e_x, result);
            return result;
        }
    }
}

/*
 * Computes πm_x + w, the circular pattern length used for group yielding of the bolt row outside
 * the tension flange, optionally scaled by a multiplier, and records the equation when logging is
 * on. Each Calc overload evaluates the formula and then passes its inputs and result to the
 * private WriteToLog, which picks the text with or without the multiplier. The overload without a
 * factor always logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Circular pattern of the bolt row outside the tension flange yielding with its pair, πm_x + w.
    /// </summary>
    public class EqCircularGroupYielding : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double m_x, double w, double Result)
        {
            // Either branch prints the same inputs and result. The factor branch only adds the
            // multiplier at placeholder 7 and wraps the sum in brackets, which shifts the later
            // indexes by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (π*{8} + {9}) = {7} * (π*{10} + {11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(64), NomenclatureBEP.DisplayName(92), m_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.6", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = π*{7} + {8} = π*{9} + {10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(64), NomenclatureBEP.DisplayName(92), m_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.6", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// m_x and w must share one length unit. The result grows by π for each unit of m_x; for
        /// example, m_x = 25 and w = 90 give 78.54 + 90 = 168.54.
        /// </summary>
        public static double Calc(double TimesFactor, double m_x, double w)
        {
            // For example, m_x = 30 and w = 100 give 94.25 + 100 = 194.25.
            double result = TimesFactor * (Math.PI * m_x + w);
            if (IsLogginActive()) WriteToLog(TimesFactor, m_x, w, result);
            return result;
        }

        /// <summary>
        /// Gives the same value as the factor overload with a factor of 1; with m_x = 0 the result
        /// is just w.
        /// </summary>
        public static double Calc(double m_x, double w)
        {
            double result = Math.PI * m_x + w;
            if (IsLogginActive()) WriteToLog(1, m_x, w, result);
            return result;
        }
    }
}

/*
 * Computes 2·π·m_4, the circumference of a circle of radius m_4, optionally multiplied by a
 * factor. When logging is active it records the equation under the SCNZ X.D.5 reference. Calc does
 * the arithmetic and then passes the inputs and result to WriteToLog. WriteToLog uses
 * MustApplyTimesFactor to choose between a template that shows the factor and one that omits it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCircularYieldPattern : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double m_4, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result symbol is l__23 and the radius symbol is med_4__47. Both the input
                // and the result are printed with PLAIN units inside the {2} token.
                AddEquationToLog("{6} = {7} * (2*π*{8}) = {7} * (2*π*{9}) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        NomenclatureBEP.DisplayName(NomenclatureBEP.l__23),
                                        TimesFactor.ToSmartString(),
                                        NomenclatureBEP.DisplayName(NomenclatureBEP.med_4__47),
                                        m_4.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        Result.ToSmartString(DataType.PLAIN,"{2}[","]{2}")
                                    },
                                    "SCNZ X.D.5",
                                    EQuationPriority.Medium);
            }
            else
            {
                // The plain form leaves out the factor, so the value of m_4 is at {8} and the
                // result at {9}.
                AddEquationToLog("{6} = 2*π*{7} = 2*π*{8} = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        NomenclatureBEP.DisplayName(NomenclatureBEP.l__23),
                                        NomenclatureBEP.DisplayName(NomenclatureBEP.med_4__47),
                                        m_4.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        Result.ToSmartString(DataType.PLAIN,"{2}[","]{2}")
                                    },
                                    "SCNZ X.D.5",
                                    EQuationPriority.Medium);
            }
        }
        #region Trace methods
        #endregion
        #region Micro methods
        public static double Calc(double TimesFactor, double m_4)
        {
            // The result is linear in m_4: m_4 = 50 gives 2π·50 ≈ 314.16, and a factor of 0.8
            // scales that to about 251.33. Zero gives zero, and a negative m_4 passes through
            // unchecked as a negative result.
            double result = TimesFactor * (2.0 * Math.PI * m_4);
            if (IsLogginActive()) WriteToLog(TimesFactor, m_4, result);

            return result;
        }
        /// <summary>
        /// Unscaled overload; it passes 1 to WriteToLog as the factor.
        /// </summary>
        public static double Calc(double m_4)
        {
            double result = (2.0 * Math.PI * m_4);
            if (IsLogginActive()) WriteToLog(1, m_4, result);

            return result;
        }
        #endregion
    }
}

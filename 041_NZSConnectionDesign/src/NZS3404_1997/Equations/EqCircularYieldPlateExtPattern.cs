/*
 * Computes the circumference 2·π·m_3 for radius m_3, optionally scaled, and records it in the
 * design log under SCNZ X.D.5 when logging is active. It uses the l__26 result symbol and the
 * med_3__46 radius symbol. The Calc overloads differ only in whether a factor multiplies the
 * result and is forwarded to WriteToLog, which picks the matching template.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCircularYieldPlateExtPattern : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double m_3, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor {7} appears on both sides of the expansion. The symbol of m_3 is at
                // {8} and its value at {9}, and the result is at {10} with PLAIN units.
                AddEquationToLog("{6} = {7} * (2*π*{8}) = {7} * (2*π*{9}) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        NomenclatureBEP.DisplayName(NomenclatureBEP.l__26),
                                        TimesFactor.ToSmartString(),
                                        NomenclatureBEP.DisplayName(NomenclatureBEP.med_3__46),
                                        m_3.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        Result.ToSmartString(DataType.PLAIN,"{2}[","]{2}")
                                    },
                                    "SCNZ X.D.5",
                                    EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, the value of m_3 sits at {8} and the result at {9}.
                AddEquationToLog("{6} = 2*π*{7} = 2*π*{8} = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        NomenclatureBEP.DisplayName(NomenclatureBEP.l__26),
                                        NomenclatureBEP.DisplayName(NomenclatureBEP.med_3__46),
                                        m_3.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        Result.ToSmartString(DataType.PLAIN,"{2}[","]{2}")
                                    },
                                    "SCNZ X.D.5",
                                    EQuationPriority.Medium);
            }
        }
        #region Trace methods
        #endregion
        #region Micro methods
        public static double Calc(double TimesFactor, double m_3)
        {
            // Example: m_3 = 40 gives 2π·40 ≈ 251.33, and a factor of 0.5 halves that to about
            // 125.66. A zero or negative m_3 is returned as is after scaling.
            double result = TimesFactor * (2.0 * Math.PI * m_3);
            if (IsLogginActive()) WriteToLog(TimesFactor, m_3, result);

            return result;
        }
        /// <summary>
        /// Unscaled form; it passes 1 to WriteToLog as the factor.
        /// </summary>
        public static double Calc(double m_3)
        {
            double result = (2.0 * Math.PI * m_3);
            if (IsLogginActive()) WriteToLog(1, m_3, result);

            return result;
        }
        #endregion
    }
}

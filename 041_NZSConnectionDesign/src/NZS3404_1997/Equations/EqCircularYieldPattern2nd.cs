/*
 * Returns 2·π·m_1, the circumference for radius m_1, scaled by an optional factor, and logs the
 * calculation with the SCNZ X.D.5 reference when logging is active. Both Calc overloads compute
 * before logging, so the returned number never depends on whether logging is on. WriteToLog relies
 * on MustApplyTimesFactor to decide whether the factor appears in the logged text.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCircularYieldPattern2nd : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double m_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The log shows l__23 as the result symbol and med_1__44 for the radius, with the
                // factor at {7} and the value of m_1 at {9}.
                AddEquationToLog("{6} = {7} * (2*π*{8}) = {7} * (2*π*{9}) = {5}{10}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                       NomenclatureBEP.DisplayName(NomenclatureBEP.l__23),
                                        TimesFactor.ToSmartString(),
                                        NomenclatureBEP.DisplayName(NomenclatureBEP.med_1__44),
                                        m_1.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        Result.ToSmartString(DataType.PLAIN,"{2}[","]{2}")
                                    },
                                    "SCNZ X.D.5",
                                    EQuationPriority.Medium);
            }
            else
            {
                // The index of each entry here is one lower than in the factored template, because
                // the factor entry is absent.
                AddEquationToLog("{6} = 2*π*{7} = 2*π*{8} = {5}{9}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        NomenclatureBEP.DisplayName(NomenclatureBEP.l__23),
                                        NomenclatureBEP.DisplayName(NomenclatureBEP.med_1__44),
                                        m_1.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        Result.ToSmartString(DataType.PLAIN,"{2}[","]{2}")
                                    },
                                    "SCNZ X.D.5",
                                    EQuationPriority.Medium);
            }
        }
        #region Trace methods
        #endregion
        #region Micro methods
        public static double Calc(double TimesFactor, double m_1)
        {
            // Example: m_1 = 30 gives 2π·30 ≈ 188.50, and a factor of 0.9 turns that into about
            // 169.65. Negative or zero m_1 is not rejected and yields a non-positive result.
            double result = TimesFactor * (2.0 * Math.PI * m_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, m_1, result);

            return result;
        }
        /// <summary>
        /// Same arithmetic with no scaling; it forwards 1 as the factor to the log.
        /// </summary>
        public static double Calc(double m_1)
        {
            double result = (2.0 * Math.PI * m_1);
            if (IsLogginActive()) WriteToLog(1, m_1, result);

            return result;
        }
        #endregion
    }
}

/*
 * Computes 2*m_3 + 0.625*a_e1 + e, optionally scaled by a times factor, and logs it under the
 * M6_Prime name when logging is active. Unlike the other comer yield patterns, the 0.625
 * coefficient applies to a_e1 while e is added at full value. The parameters are ordered m_3,
 * a_e1, e to match.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements.Elements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqComerYieldPlateExtPattern : EqEquation
    {
        /// <summary>
        /// Worked example: m_3 35, a_e1 40 and e 50 give 70 + 25 + 50 = 145. With TimesFactor 2 the
        /// result is 290.
        /// </summary>
        public static double Calc(double TimesFactor, double m_3, double a_e1, double e)
        {
            double Return =
                TimesFactor * (2 * m_3 + 0.625 * a_e1 + e);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, m_3, a_e1, e, Return);
            }

            return Return;
        }

        public new static double Calc(double m_3, double a_e1, double e)
        {
            double Return =
                2 * m_3 + 0.625 * a_e1 + e;

            if (IsLogginActive())
            {
                // Passing 1 routes the unscaled result through the same logging routine as the
                // scaled overload.
                WriteToLog(1, m_3, a_e1, e, Return);
            }

            return Return;
        }

        #region Log

        static void WriteToLog(double TimesFactor, double m_3, double a_e1, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The name and value entries follow the parameter order m_3, a_e1, e, which is
                // also the order of terms in the template. This places 0.625 next to a_e1 in the
                // displayed formula. Names sit at {8}-{10}, values at {11}-{13} and the result at
                // {14}.
                AddEquationToLog(
                    "{6} = {7} * (2*{8} + 0.625*{9} + {10}) = {7} * (2*{11} + 0.625*{12} + {13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.M6_Prime), TimesFactor.ToSmartString(),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.M3),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.a_e_1),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.e), m_3.ToSmartString(DataType.LongDistance),
                        a_e1.ToSmartString(DataType.LongDistance), e.ToSmartString(DataType.LongDistance),
                        Result.ToSmartString(DataType.LongDistance)
                    }, "SCNZ X.D.5", EQuationPriority.Medium);
            }
            else
            {
                // Same layout without the factor entry, so every index after the result symbol
                // shifts down by one.
                AddEquationToLog("{6} = 2*{7} + 0.625*{8} + {9} = 2*{10} + 0.625*{11} + {12} = {5}{13}{5}",
                                 new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBEP.DisplayName(NomenclatureBEP.M6_Prime),
                                     NomenclatureBEP.DisplayName(NomenclatureBEP.M3),
                                     NomenclatureBEP.DisplayName(NomenclatureBEP.a_e_1),
                                     NomenclatureBEP.DisplayName(NomenclatureBEP.e),
                                     m_3.ToSmartString(DataType.LongDistance), a_e1.ToSmartString(DataType.LongDistance),
                                     e.ToSmartString(DataType.LongDistance), Result.ToSmartString(DataType.LongDistance)
                                 }, "SCNZ X.D.5", EQuationPriority.Medium);
            }
        }

        #endregion
    }
}

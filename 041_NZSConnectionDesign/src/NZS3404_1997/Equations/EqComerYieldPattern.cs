/*
 * Computes 2*m_4 + 0.625*e + a_e1, optionally multiplied by a times factor. When logging is
 * active, it logs the symbolic and numeric forms of the expression under the M5 name. Each Calc
 * computes before logging, and WriteToLog chooses between two templates depending on whether the
 * factor is to be shown.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements.Elements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqComerYieldPattern : EqEquation
    {
        /// <summary>
        /// Worked example: m_4 40, e 50 and a_e1 30 give 80 + 31.25 + 30 = 141.25. A TimesFactor of
        /// 0.5 halves that to 70.625.
        /// </summary>
        public static double Calc(double TimesFactor, double m_4, double e, double a_e1)
        {
            double Return =
                TimesFactor * (2 * m_4 + 0.625 * e + a_e1);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, m_4, e, a_e1, Return);
            }

            return Return;
        }

        public new static double Calc(double m_4, double e, double a_e1)
        {
            double Return =
                2 * m_4 + 0.625 * e + a_e1;

            if (IsLogginActive())
            {
                // A factor of 1 sends the unscaled value through the same logging routine as the
                // scaled overload.
                WriteToLog(1, m_4, e, a_e1, Return);
            }

            return Return;
        }

        #region Log

        static void WriteToLog(double TimesFactor, double m_4, double e, double a_e1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor value follows the result symbol and is referenced at {7} in both
                // halves of the template. The symbol names ({8}-{10}) and values ({11}-{13})
                // follow in the order the formula uses them, with the result at {14}.
                AddEquationToLog(
                    "{6} = {7} * (2*{8} + 0.625*{9} + {10}) = {7} * (2*{11} + 0.625*{12} + {13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.M5), TimesFactor.ToSmartString(),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.M4),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.e),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.a_e_1), m_4.ToSmartString(DataType.LongDistance),
                        e.ToSmartString(DataType.LongDistance), a_e1.ToSmartString(DataType.LongDistance),
                        Result.ToSmartString(DataType.LongDistance)
                    }, "SCNZ X.D.5", EQuationPriority.Medium);
            }
            else
            {
                // This array omits the factor, so indices run one lower than in the branch above
                // and must stay aligned with the template.
                AddEquationToLog("{6} = 2*{7} + 0.625*{8} + {9} = 2*{10} + 0.625*{11} + {12} = {5}{13}{5}",
                                 new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     NomenclatureBEP.DisplayName(NomenclatureBEP.M5),
                                     NomenclatureBEP.DisplayName(NomenclatureBEP.M4),
                                     NomenclatureBEP.DisplayName(NomenclatureBEP.e),
                                     NomenclatureBEP.DisplayName(NomenclatureBEP.a_e_1),
                                     m_4.ToSmartString(DataType.LongDistance), e.ToSmartString(DataType.LongDistance),
                                     a_e1.ToSmartString(DataType.LongDistance), Result.ToSmartString(DataType.LongDistance)
                                 }, "SCNZ X.D.5", EQuationPriority.Medium);
            }
        }

        #endregion
    }
}

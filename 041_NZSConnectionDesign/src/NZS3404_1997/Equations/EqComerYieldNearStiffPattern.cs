/*
 * Evaluates alpha*m_4 - (2*m_4 + 0.625*e) + a_e1, optionally multiplied by a times factor. When
 * logging is active, it writes the expression to the equation log under the M6 name, once with
 * symbol names and once with input values, ending in the result. Both Calc overloads compute the
 * value first and then pass the inputs and result to WriteToLog, so the log shows the same number
 * the caller receives.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements.Elements;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqComerYieldNearStiffPattern : EqEquation
    {
        /// <summary>
        /// Worked example: TimesFactor 2, alpha 3, m_4 40, e 50 and a_e1 30 give 2 * (120 - (80 +
        /// 31.25) + 30) = 77.5. When alpha*m_4 + a_e1 is smaller than 2*m_4 + 0.625*e, the result
        /// is negative and is returned unchanged.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha, double m_4, double e, double a_e1)
        {
            double Return =
                TimesFactor * (alpha * m_4 - (2 * m_4 + 0.625 * e) + a_e1);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, alpha, m_4, e, a_e1, Return);
            }

            return Return;
        }

        public static double Calc(double alpha, double m_4, double e, double a_e1)
        {
            double Return =
                alpha * m_4 - (2 * m_4 + 0.625 * e) + a_e1;

            if (IsLogginActive())
            {
                // Passes 1 so the unscaled result goes through the same logging routine as the
                // scaled overload.
                WriteToLog(1, alpha, m_4, e, a_e1, Return);
            }

            return Return;
        }

        #region Log

        static void WriteToLog(double TimesFactor, double alpha, double m_4, double e, double a_e1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots 0 to 5 hold fixed tokens used by the log format, so names start at {6} and
                // the factor sits at {7}. The m_4 name and value are each stored once but
                // referenced twice, at {9} and {13}, because the formula uses m_4 twice.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9} - (2*{9} + 0.625*{10}) + {11}) = {7} * ({12}*{13} - (2*{13} + 0.625*{14}) + {15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.M6), TimesFactor.ToSmartString(),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Alpha),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.M4),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.e),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.a_e_1),
                        alpha.ToSmartString(),
                        m_4.ToSmartString(DataType.LongDistance), e.ToSmartString(DataType.LongDistance),
                        a_e1.ToSmartString(DataType.LongDistance), Result.ToSmartString(DataType.LongDistance)
                    }, "SCNZ X.D.5", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor the array has one entry fewer, so every later index is one
                // lower than in the branch above. Adding or removing an argument means renumbering
                // the template to match.
                AddEquationToLog(
                    "{6} = {7}*{8} - (2*{8} + 0.625*{9}) + {10} = {11}*{12} - (2*{12} + 0.625*{13}) + {14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(NomenclatureBEP.M6),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.Alpha),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.M4),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.e),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.a_e_1), alpha.ToSmartString(),
                        m_4.ToSmartString(DataType.LongDistance), e.ToSmartString(DataType.LongDistance),
                        a_e1.ToSmartString(DataType.LongDistance), Result.ToSmartString(DataType.LongDistance)
                    }, "SCNZ X.D.5", EQuationPriority.Medium);
            }
        }

        #endregion
    }
}

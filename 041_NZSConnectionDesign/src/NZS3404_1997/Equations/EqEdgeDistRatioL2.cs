/*
 * Computes m_3 / (m_4 + e), optionally multiplied by a factor, and logs the substituted formula
 * under SCNZ X.D.5 while equation logging is active. Unlike the first-ratio classes, the numerator
 * is a separate input from the first denominator term, so the result is not held below 1. The two
 * Calc overloads share WriteToLog, with the unscaled one passing a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

using System.Reflection.Emit;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEdgeDistRatioL2 : EqEquation
    {

        #region Write the log

        #region Calc

        /// <summary>
        /// Parameter order matters: m_3 is the numerator and m_4 with e form the denominator,
        /// matching placeholders 11, 12 and 13 in the factored layout and 10, 11 and 12 in the
        /// plain one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_3, double m_4, double e, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The numerator symbol comes from ZETA_L2_UPPER_NUM and the first denominator
                // symbol from ANTERIORDISTRIBDIST; lengths are formatted as DataType.Length and
                // the dimensionless result plainly.
                AddEquationToLog(
                    "{6} = {7} * ({8}/({9} + {10})) = {7} * ({11}/({12} + {13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.ZETA_L2),      //6
                    TimesFactor.ToSmartString(), //7
                    NomenclatureBEP.DisplayName(NomenclatureBEP.ZETA_L2_UPPER_NUM),    //8
                    NomenclatureBEP.DisplayName(NomenclatureBEP.ANTERIORDISTRIBDIST),    //9
                    NomenclatureBEP.DisplayName(NomenclatureBEP.e),    //10
                    m_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //11
                    m_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //12
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"),                  //13
                    Result.ToSmartString()}             //14
                    , "SCNZ X.D.5"
                    , EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/({8} + {9}) = {10}/({11} + {12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.ZETA_L2),      //6
                    NomenclatureBEP.DisplayName(NomenclatureBEP.ZETA_L2_UPPER_NUM),    //7
                    NomenclatureBEP.DisplayName(NomenclatureBEP.ANTERIORDISTRIBDIST),    //8
                    NomenclatureBEP.DisplayName(NomenclatureBEP.e),    //9
                    m_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //10
                    m_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //11
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //12
                    Result.ToSmartString()}            //13
                    , "SCNZ X.D.5"
                    , EQuationPriority.Low);
            }
        }

        #endregion

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double m_3, double m_4, double e)
        {
            // For m_3 = 50, m_4 = 30 and e = 45 the ratio is 50 / 75, about 0.667, while m_3 = 90
            // would give 1.2. A zero denominator yields infinity or NaN without an exception.
            double aResult = TimesFactor * (m_3 / (m_4 + e));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, m_3, m_4, e, aResult);
            }

            return aResult;
        }

        public static double Calc(double m_3, double m_4, double e)
        {
            // Same ratio without scaling; the log receives 1 as the factor.
            double aResult = (m_3 / (m_4 + e));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1D, m_3, m_4, e, aResult);
            }

            return aResult;
        }
        #endregion

    }
}

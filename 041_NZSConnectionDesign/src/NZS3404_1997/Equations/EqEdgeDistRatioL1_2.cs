/*
 * Computes the ratio m_1 / (m_1 + e), optionally scaled by a factor, and logs the substituted
 * formula against SCNZ X.D.5 when equation logging is active. The log labels the result with the
 * same ZETA_L1 symbol used for the m_4 ratio, but names the numerator with RESISTEDDISTRIBDIST.
 */
using ConnectionDesignFramework.Design;
using General.Core;

using System.Reflection.Emit;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEdgeDistRatioL1_2 : EqEquation
    {

        #region Write the log

        #region Calc

        /// <summary>
        /// Picks the layout with the factor shown when MustApplyTimesFactor accepts TimesFactor;
        /// m_1 fills both the numerator slot and the first denominator term.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_1, double e, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/({8} + {9})) = {7} * ({10}/({10} + {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.ZETA_L1),      //6
                    TimesFactor.ToSmartString(), //7
                    NomenclatureBEP.DisplayName(NomenclatureBEP.RESISTEDDISTRIBDIST),    //8
                    NomenclatureBEP.DisplayName(NomenclatureBEP.e),    //9
                    m_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //10
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //11
                    Result.ToSmartString()}
                    , "SCNZ X.D.5"
                    , EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/({7} + {8}) = {9}/({9} + {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.ZETA_L1),      //6
                    NomenclatureBEP.DisplayName(NomenclatureBEP.RESISTEDDISTRIBDIST),    //7
                    NomenclatureBEP.DisplayName(NomenclatureBEP.e),    //8
                    m_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //9
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //10
                    Result.ToSmartString()}
                    , "SCNZ X.D.5"
                    , EQuationPriority.Low);
            }
        }

        #endregion

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double m_1, double e)
        {
            // For m_1 = 60 and e = 40 the ratio is 60 / 100 = 0.6, and TimesFactor 0.5 gives 0.3.
            // A zero sum m_1 + e yields infinity or NaN under double arithmetic rather than an
            // exception.
            double aResult = TimesFactor * (m_1 / (m_1 + e));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, m_1, e, aResult);
            }

            return aResult;
        }

        public static double Calc(double m_1, double e)
        {
            // The unscaled overload logs with a factor of 1, keeping a single WriteToLog for both
            // overloads.
            double aResult = (m_1 / (m_1 + e));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1D, m_1, e, aResult);
            }

            return aResult;
        }
        #endregion
    }
}

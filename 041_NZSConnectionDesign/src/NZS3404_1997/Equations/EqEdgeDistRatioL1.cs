/*
 * Computes the ratio m_4 / (m_4 + e), optionally multiplied by a factor, and logs the substituted
 * formula under the SCNZ X.D.5 reference when equation logging is active. Each Calc overload
 * evaluates the value before logging, so the log only reports it and never alters it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

using System.Reflection.Emit;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEdgeDistRatioL1 : EqEquation
    {

        #region Write the log

        #region Calc

        /// <summary>
        /// The inputs m_4 and e are formatted as lengths, while the result is formatted plainly
        /// because it is a ratio of two lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_4, double e, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // In this layout {8} and {10} each appear twice, once in the numerator and once in
                // the denominator, so m_4 is shown in both places.
                AddEquationToLog(
                    "{6} = {7} * ({8}/({8} + {9})) = {7} * ({10}/({10} + {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(NomenclatureBEP.ZETA_L1),      //6
                    TimesFactor.ToSmartString(), //7
                    NomenclatureBEP.DisplayName(NomenclatureBEP.ANTERIORDISTRIBDIST),    //8
                    NomenclatureBEP.DisplayName(NomenclatureBEP.e),    //9
                    m_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //10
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
                    NomenclatureBEP.DisplayName(NomenclatureBEP.ANTERIORDISTRIBDIST),    //7
                    NomenclatureBEP.DisplayName(NomenclatureBEP.e),    //8
                    m_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //9
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"),                 //10
                    Result.ToSmartString()}
                    , "SCNZ X.D.5"
                    , EQuationPriority.Low);
            }
        }

        #endregion

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double m_4, double e)
        {
            // For m_4 = 30 and e = 45 the ratio is 30 / 75 = 0.4; with positive inputs the
            // unscaled ratio stays between 0 and 1. If m_4 + e is 0, double division gives
            // infinity or NaN instead of throwing.
            double aResult = TimesFactor * (m_4 / (m_4 + e));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, m_4, e, aResult);
            }

            return aResult;
        }

        public static double Calc(double m_4, double e)
        {
            // Unscaled form; it passes 1 to WriteToLog as the factor so both overloads share one
            // log writer.
            double aResult = (m_4 / (m_4 + e));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1D, m_4, e, aResult);
            }

            return aResult;
        }
        #endregion
    }
}

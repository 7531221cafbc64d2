using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// This function picks up the solutions of lambda2,T/(lambda1,T + lambda2,T) between the top flange and the bolt
    /// </summary>
    /// <reference>
    /// SCI - P398, p.32 
    /// </reference>
    public class EqLambda2TStubFullDepthEPTopFlange : EqEquation
    {
        /// <summary>
        /// This mirrors the bottom flange equation, with m_1 in place of m_2. The array order must
        /// match the placeholder numbers in each format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_1, double m, double e_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(322)
                    , TimesFactor.ToSmartString(), Nomenclature.DisplayName(331), Nomenclature.DisplayName(330), Nomenclature.DisplayName(119)
                    , m_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() };

                AddEquationToLog("{6} = {7} * ({8}/({9} + {10})) = {7} * ({11}/({12} + {13})) = {5}{14}{5}", variables, Priority: EQuationPriority.Low );
            }
            else
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(322)
                    , Nomenclature.DisplayName(331), Nomenclature.DisplayName(330), Nomenclature.DisplayName(119)
                    , m_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() };

                AddEquationToLog("{6} = {7}/({8} + {9}) = {10}/({11} + {12}) = {5}{13}{5}", variables, Priority: EQuationPriority.Low );
            }
        }
        
        /// <summary>
        /// Calculation of Stiffness Coefficient of column parts
        /// </summary>
        /// <param name="m_1">
        /// Height of the top flange above the level of the top bolt
        /// </param>
        /// <param name="m">
        /// Dimensioned upstand height of bolt beyond face of weld
        /// </param>
        /// <param name="e_2">
        /// Distance from the (bottom) bolt to the base of the lower stub column
        /// </param>
        public static double Calc(double TimesFactor, double m_1, double m, double e_2)
        {
            // Example: m_1 = 50, m = 40 and e_2 = 60 give 50/100 = 0.5. Because m_1 is not in the
            // denominator, results above 1 are possible.
            double Result = TimesFactor * (m_1 / (m + e_2));

            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, m_1, m, e_2, Result);

            return Result;
        }

        public static double Calc(double m_1, double m, double e_2)
        {
            // A zero m + e_2 gives Infinity or NaN, and that value reaches the caller and the log
            // unchanged.
            double Result = m_1 / (m + e_2);

            if (EqEquation.IsLogginActive()) WriteToLog(1.0, m_1, m, e_2, Result);

            return Result;
        }
    }
}

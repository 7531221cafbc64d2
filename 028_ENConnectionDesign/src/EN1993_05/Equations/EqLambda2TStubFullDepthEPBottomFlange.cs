using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// This function calculate lambda2,T/(lambda1,T + lambda2,T) between the bottom flange and the bolt
    /// </summary>
    /// <reference>SCI - P398, p.32</reference>
    public class EqLambda2TStubFullDepthEPBottomFlange : EqEquation
    {
        /// <summary>
        /// The factored branch inserts TimesFactor at index 7, which moves every later placeholder
        /// up by one compared with the plain branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m_2, double m, double e_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(322)
                    , TimesFactor.ToSmartString(), Nomenclature.DisplayName(333), Nomenclature.DisplayName(330), Nomenclature.DisplayName(119)
                    , m_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() };

                AddEquationToLog("{6} = {7} * ({8}/({9} + {10})) = {7} * ({11}/({12} + {13})) = {5}{14}{5}", variables, Priority: EQuationPriority.Low );
            }
            else
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(322)
                    , Nomenclature.DisplayName(333), Nomenclature.DisplayName(330), Nomenclature.DisplayName(119)
                    , m_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() };

                AddEquationToLog("{6} = {7}/({8} + {9}) = {10}/({11} + {12}) = {5}{13}{5}", variables, Priority: EQuationPriority.Low );
            }
        }
        
        /// <summary>
        /// Calculation of Stiffness Coefficient of column parts
        /// </summary>
        /// <param name="m_2">
        /// Height of the bottom flange above the level of the bottom bolt
        /// </param>
        /// <param name="m">
        /// Dimensioned upstand height of bolt beyond face of weld
        /// </param>
        /// <param name="e_2">
        /// Distance from the (top) bolt to the top of the lower stub column
        /// </param>
        public static double Calc(double TimesFactor, double m_2, double m, double e_2)
        {
            // The numerator m_2 is not part of the denominator, so the ratio is not limited to 1.
            // Example: m_2 = 30, m = 40 and e_2 = 60 give 30/100 = 0.3.
            double Result = TimesFactor * (m_2 / (m + e_2));
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, m_2, m, e_2, Result);

            return Result;
        }

        public static double Calc(double m_2, double m, double e_2)
        {
            // A zero m + e_2 gives Infinity or NaN rather than an exception.
            double Result = m_2 / (m + e_2);
            if (EqEquation.IsLogginActive()) WriteToLog(1.0, m_2, m, e_2, Result);

            return Result;
        }
    }
}

using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// For end plate connections with a full-depth stiffener this function picks up the solutions of lambda1,T/(lambda1,T + lambda2,T)
    /// </summary>
    /// <reference>P358 p.30</reference>
    public class EqLambda1TStubFullDepthEP : EqEquation
    {
        /// <summary>
        /// {8} and {10} each appear twice in the factored format (and {7} and {9} in the plain
        /// one), because m is both the numerator and part of the denominator.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double m, double e_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(321), TimesFactor.ToSmartString()
                    , Nomenclature.DisplayName(330), Nomenclature.DisplayName(119), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() };

                AddEquationToLog("{6} = {7} * ({8}/({8} + {9})) = {7} * ({10}/({10} + {11})) = {5}{12}{5}", variables, Priority: EQuationPriority.Low );
            }
            else
            {
                string[] variables = { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(321)
                    , Nomenclature.DisplayName(330), Nomenclature.DisplayName(119), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() };

                AddEquationToLog("{6} = {7}/({7} + {8}) = {9}/({9} + {10}) = {5}{11}{5}", variables, Priority: EQuationPriority.Low );
            }
        }
        
        /// <summary>
        /// Calculation of Stiffness Coefficient of column parts
        /// </summary>
        /// <param name="m">
        /// Dimensioned upstand height of bolt beyond face of weld
        /// </param>
        /// <param name="e_2">
        /// Distance from the (top) bolt to the top of the lower stub column
        /// </param>
        public static double Calc(double TimesFactor, double m, double e_2)
        {
            // For positive m and e_2 the ratio lies between 0 and 1. Example: m = 40 and e_2 = 60
            // give 40/100 = 0.4.
            double Result = TimesFactor * (m / (m + e_2));
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, m, e_2, Result);

            return Result;
        }

        public static double Calc(double m, double e_2)
        {
            // If m + e_2 is zero, the result is NaN or Infinity, and that value is passed on
            // without a check.
            double Result = m / (m + e_2);
            if (EqEquation.IsLogginActive()) WriteToLog(1.0, m, e_2, Result);

            return Result;
        }
    }
}

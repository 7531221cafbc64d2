using System;

using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Local Shear Factor for Length factor end distance factor:  k_c = 2 + (0.866*d_1/L_v)
    /// </summary>
    public class EqSCOneSideTeeWebLocalShearKc : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        /// <param name="TimesFactor">The time factor.</param>
        /// <param name="d_1">Distance d_1</param>
        /// <param name="L_v">Length for yielding line</param>
        /// <param name="Result">The result.</param>
        static void WriteToLog(double TimesFactor, double d_1, double L_v, double Result)
        {


            if (MustApplyTimesFactor(TimesFactor))
            {
                // Logged under k_clocal, the symbol that EqSCOneSideTeeWebLocalShearK multiplies
                // by k_d.
                AddEquationToLog("{6} = {7} * (2 + (0.866*{8}/{9})) = {7} * (2 + (0.866*{10}/{11})) = {5}{12}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                              Nomenclature.DisplayName(SS.SCTeeWeb_k_clocal),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(SS.SCPS_d_1),
                            Nomenclature.DisplayName(SS.SCTeeWeb_L_v),

                            d_1.ToSmartString(DataType.Length,"{2}[","]{2}"), L_v.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            Result.ToSmartString()
                        },
                        "DG6,  Design check 7", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2 + (0.866*{7}/{8}) = 2 + (0.866*{9}/{10}) = {5}{11}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                              Nomenclature.DisplayName(SS.SCTeeWeb_k_clocal),
                            Nomenclature.DisplayName(SS.SCPS_d_1),
                            Nomenclature.DisplayName(SS.SCTeeWeb_L_v),

                            d_1.ToSmartString(DataType.Length,"{2}[","]{2}"), L_v.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            Result.ToSmartString()
                        },
                        "DG6,  Design check 7", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Calculates the default result except for the times factor.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="d_1">Distance d_1</param>
        /// <param name="L_v">Length for yielding line</param>
        /// <returns>Returns the local shear factor for length factor end distance factor
        /// Name: SCTeeWeb_k_clocal
        /// Sort: Factor
        /// Type: CalculatedEquation</returns>
        public static double Calc(double TimesFactor, double d_1, double L_v)
        {
            // Example: d_1 50 and L_v 100 give 2 + 0.866*50/100 = 2.433. For non-negative d_1 and
            // positive L_v the factor never falls below 2. It uses a ratio of two lengths, so it
            // does not depend on the unit system. An L_v of zero gives infinity.
            double result = TimesFactor * (2 + (0.866 * d_1 / L_v));


            if (IsLogginActive()) { WriteToLog(TimesFactor, d_1, L_v, result); }


            return result;
        }

        /// <summary>
        /// Calculates the default result including the values of the times factor.
        /// </summary>
        /// <param name="d_1">Distance d_1</param>
        /// <param name="L_v">Length for yielding line</param>
        /// <returns></returns>
        public static double Calc(double d_1, double L_v)
        {
            // This is the factored overload with a factor of 1. Keep the formula identical in
            // both.
            double result = (2 + (0.866 * d_1 / L_v));


            if (IsLogginActive()) { WriteToLog(1, d_1, L_v, result); }


            return result;
        }

    }
}

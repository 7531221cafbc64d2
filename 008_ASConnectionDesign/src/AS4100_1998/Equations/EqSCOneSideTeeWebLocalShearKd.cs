using System;

using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Local Shear Factor for Length factor little end distance factor:  k_d = sqrt((d_1 - L_h)*(3*d_1 + L_h))/25.4
    /// </summary>
    public class EqSCOneSideTeeWebLocalShearKd : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        /// <param name="TimesFactor">The time factor.</param>
        /// <param name="d_1">Distance d_1</param>
        /// <param name="L_h">Length of bearing (unfactored for slip)</param>
        /// <param name="Result">The result.</param>
        static void WriteToLog(double TimesFactor, double d_1, double L_h, double Result)
        {


            if (MustApplyTimesFactor(TimesFactor))
            {
                // The {1} pairs enclose the exponent 1/2 in the text, which Calc evaluates with
                // Math.Sqrt.
                AddEquationToLog("{6} = {7} * ((({8} - {9})*(3*{8} + {9})){1}1/2{1}/25.4) = {7} * ((({10} - {11})*(3*{10} + {11})){1}1/2{1}/25.4) = {5}{12}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                              Nomenclature.DisplayName(SS.SCTeeWeb_k_d),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(SS.SCPS_d_1),
                            Nomenclature.DisplayName(SS.SCTeeWeb_L_h),

                            d_1.ToSmartString(DataType.Length,"{2}[","]{2}"), L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            Result.ToSmartString()
                        },
                        "DG6,  Design check 7", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = (({7} - {8})*(3*{7} + {8})){1}1/2{1}/25.4 = (({9} - {10})*(3*{9} + {10})){1}1/2{1}/25.4 = {5}{11}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                              Nomenclature.DisplayName(SS.SCTeeWeb_k_d),
                            Nomenclature.DisplayName(SS.SCPS_d_1),
                            Nomenclature.DisplayName(SS.SCTeeWeb_L_h),

                            d_1.ToSmartString(DataType.Length,"{2}[","]{2}"), L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),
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
        /// <param name="L_h">Length of bearing (unfactored for slip)</param>
        /// <returns>Returns the local shear factor for length factor little end distance factor
        /// Name: SCTeeWeb_k_d
        /// Sort: Factor
        /// Type: CalculatedEquation</returns>
        public static double Calc(double TimesFactor, double d_1, double L_h)
        {
            // Example: d_1 50 and L_h 30 give sqrt(20*180)/25.4 = 60/25.4 = 2.362. L_h equal to
            // d_1 gives 0. L_h above d_1 makes the product negative, so Math.Sqrt returns NaN,
            // which then carries into k_local and V_o. The divisor 25.4 is a bare number, so the
            // result depends on the length unit of the inputs.
            double result = TimesFactor * (Math.Sqrt((d_1 - L_h) * (3 * d_1 + L_h)) / 25.4);


            if (IsLogginActive()) { WriteToLog(TimesFactor, d_1, L_h, result); }


            return result;
        }

        /// <summary>
        /// Calculates the default result including the values of the times factor.
        /// </summary>
        /// <param name="d_1">Distance d_1</param>
        /// <param name="L_h">Length of bearing (unfactored for slip)</param>
        /// <returns></returns>
        public static double Calc(double d_1, double L_h)
        {
            // This is the factored overload with a factor of 1. Keep the formula identical in
            // both.
            double result = (Math.Sqrt((d_1 - L_h) * (3 * d_1 + L_h)) / 25.4);


            if (IsLogginActive()) { WriteToLog(1, d_1, L_h, result); }


            return result;
        }

    }
}

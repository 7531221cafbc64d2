using System;
using System.Linq;

using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Area Factor for Local Shear:  k_a = 51/(2*d_1 - L_h) where L_h from AS4100-98 Cl9.9
    /// </summary>
    public class EqSCOneSideTeeWebLocalShearKa : EqEquation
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
                // The result is printed without a unit because k_a is a factor, while d_1 and L_h
                // are printed as lengths.
                AddEquationToLog("{6} = {7} * (51/(2*{8} - {9})) = {7} * (51/(2*{10} - {11})) = {5}{12}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_a),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(SS.SCPS_d_1),
                            Nomenclature.DisplayName(SS.SCTeeWeb_L_h),

                            d_1.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            Result.ToSmartString()
                        },
                        "DG6,  Design check 7", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 51/(2*{7} - {8}) = 51/(2*{9} - {10}) = {5}{11}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_a),
                            Nomenclature.DisplayName(SS.SCPS_d_1),
                            Nomenclature.DisplayName(SS.SCTeeWeb_L_h),

                            d_1.ToSmartString(DataType.Length,"{2}[","]{2}"),
                            L_h.ToSmartString(DataType.Length,"{2}[","]{2}"),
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
        /// <returns>Returns the area factor for local shear
        /// Name: SCTeeWeb_k_a
        /// Sort: Factor
        /// Type: CalculatedEquation</returns>
        public static double Calc(double TimesFactor, double d_1, double L_h)
        {
            // Example: d_1 40 and L_h 30 give 51/(80 - 30) = 1.02. The divisor must stay positive.
            // At L_h equal to 2*d_1 the double division gives infinity, and above it the factor
            // turns negative. The numerator is a bare number, so the result depends on the length
            // unit that d_1 and L_h are given in.
            double result = TimesFactor * (51 / (2 * d_1 - L_h));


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
            double result = (51 / (2 * d_1 - L_h));


            if (IsLogginActive()) { WriteToLog(1, d_1, L_h, result); }


            return result;
        }

    }
}

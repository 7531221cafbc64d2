using System;

using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Effective Yield Web Stress for Local Shear: f_local = f_yw + 0.67*(f_uw - f_yw)
    /// </summary>
    public class EqSCOneSideTeeWebLocalShearF : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        /// <param name="TimesFactor">The time factor.</param>
        /// <param name="f_yw">Web yield stress</param>
        /// <param name="f_uw">Web ultimate stress</param>
        /// <param name="Result">The result.</param>
        static void WriteToLog(double TimesFactor, double f_yw, double f_uw, double Result)
        {


            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} appears twice in the text, and {10} likewise, because f_yw enters both the
                // base and the difference.
                AddEquationToLog("{6} = {7} * ({8} + 0.67*({9} - {8})) = {7} * ({10} + 0.67*({11} - {10})) = {5}{12}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                               Nomenclature.DisplayName(SS.SCTeeWeb_f_local),
                                TimesFactor.ToSmartString(),
                                Nomenclature.DisplayName(SS.SCOneSideTeeWebLocalShear_f_yw),
                                Nomenclature.DisplayName(SS.SCOneSideTeeWebLocalShear_f_uw),
                                f_yw.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                                f_uw.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                                Result.ToSmartString(DataType.Stress,"{2}[","]{2}")
                        },
                        "DG6,  Design check 7", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + 0.67*({8} - {7}) = {9} + 0.67*({10} - {9}) = {5}{11}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                            Nomenclature.DisplayName(SS.SCTeeWeb_f_local),
                            Nomenclature.DisplayName(SS.SCOneSideTeeWebLocalShear_f_yw),
                            Nomenclature.DisplayName(SS.SCOneSideTeeWebLocalShear_f_uw),
                            f_yw.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                            f_uw.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                            Result.ToSmartString(DataType.Stress,"{2}[","]{2}")
                        },
                        "DG6,  Design check 7", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Calculates the default result except for the times factor.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="f_yw">Web yield stress</param>
        /// <param name="f_uw">Web ultimate stress</param>
        /// <returns>Returns the effective yield web stress for local shear
        /// Name: SCTeeWeb_f_local
        /// Sort: Stress
        /// Type: CalculatedEquation</returns>
        public static double Calc(double TimesFactor, double f_yw, double f_uw)
        {
            // Example: f_yw 300 MPa and f_uw 440 MPa give 300 + 0.67*140 = 393.8 MPa. When f_uw is
            // at or above f_yw the result lies between them. When f_uw is below f_yw it falls
            // under f_yw. The form equals 0.33*f_yw + 0.67*f_uw.
            double result = TimesFactor * (f_yw + 0.67 * (f_uw - f_yw));


            if (IsLogginActive()) { WriteToLog(TimesFactor, f_yw, f_uw, result); }


            return result;
        }

        /// <summary>
        /// Calculates the default result including the values of the times factor.
        /// </summary>
        /// <param name="f_yw">Web yield stress</param>
        /// <param name="f_uw">Web ultimate stress</param>
        /// <returns></returns>
        public static double Calc(double f_yw, double f_uw)
        {
            // This is the factored overload with a factor of 1. Keep the 0.67 identical in both.
            double result = (f_yw + 0.67 * (f_uw - f_yw));


            if (IsLogginActive()) { WriteToLog(1, f_yw, f_uw, result); }


            return result;
        }

    }
}

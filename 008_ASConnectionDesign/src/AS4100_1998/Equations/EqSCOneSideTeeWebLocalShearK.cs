using System;

using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Factor for Yield Load due to Local Shear, k_local = k_a*(k_cl*k_d + k_el + kg)
    /// </summary>
    public class EqSCOneSideTeeWebLocalShearK : EqEquation
    {
        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        /// <param name="TimesFactor">The time factor.</param>
        /// <param name="k_a">Area factor for bearing plate</param>
        /// <param name="k_clocal">Increased yield load factor for net section</param>
        /// <param name="k_d">Distance based k factor for net section</param>
        /// <param name="k_elocal">Increased yield load factor for eccentricity</param>
        /// <param name="k_g">Gauge distance</param>
        /// <param name="Result">The result.</param>
        static void WriteToLog(double TimesFactor, double k_a, double k_clocal, double k_d, double k_elocal, double k_g, double Result)
        {


            if (MustApplyTimesFactor(TimesFactor))
            {
                // The bracket layout must mirror Calc: k_clocal*k_d sits inside, and k_a
                // multiplies the whole sum.
                AddEquationToLog("{6} = {7} * ({8}*({9}*{10} + {11} + {12})) = {7} * ({13}*({14}*{15} + {16} + {17})) = {5}{18}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                              Nomenclature.DisplayName(SS.SCTeeWeb_k_local),
                            TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_a),
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_clocal),
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_d),
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_elocal),
                            Nomenclature.DisplayName(SS.SCTeeWeb_kg),

                            k_a.ToSmartString(),
                            k_clocal.ToSmartString(),
                            k_d.ToSmartString(),
                            k_elocal.ToSmartString(),
                            k_g.ToSmartString(),
                            Result.ToSmartString()
                        },
                        "DG6,  Design check 7", EQuationPriority.Low);
            }
            else
            {
                // {7} to {11} name k_a, k_clocal, k_d, k_elocal and k_g in that order, and {12} to
                // {16} give their values. This matches the parameter order of Calc.
                AddEquationToLog("{6} = {7}*({8}*{9} + {10} + {11}) = {12}*({13}*{14} + {15} + {16}) = {5}{17}{5}",
                        new string[]
                        {
                             "~*s~",  "~*S~",  "~Unit1~",  "~symbol~",  "~*I~",  "~*B~",
                              Nomenclature.DisplayName(SS.SCTeeWeb_k_local),
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_a),
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_clocal),
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_d),
                            Nomenclature.DisplayName(SS.SCTeeWeb_k_elocal),
                            Nomenclature.DisplayName(SS.SCTeeWeb_kg),

                            k_a.ToSmartString(),
                            k_clocal.ToSmartString(),
                            k_d.ToSmartString(),
                            k_elocal.ToSmartString(),
                            k_g.ToSmartString(),
                            Result.ToSmartString()
                        },
                        "DG6,  Design check 7", EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Calculates the default result except for the times factor.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="k_a">Area factor for bearing plate</param>
        /// <param name="k_clocal">Increased yield load factor for net section</param>
        /// <param name="k_d">Distance based k factor for net section</param>
        /// <param name="k_elocal">Increased yield load factor for eccentricity</param>
        /// <param name="k_g">Gauge distance</param>
        /// <returns>Returns the factor for yield load due to local shear
        /// Name: SCTeeWeb_k_local
        /// Sort: Factor
        /// Type: CalculatedEquation</returns>
        public static double Calc(double TimesFactor, double k_a, double k_clocal, double k_d, double k_elocal, double k_g)
        {
            // Only k_clocal is multiplied by k_d. k_elocal and k_g are added unscaled, and k_a
            // scales the sum. Example: k_a 0.5, k_clocal 2.5, k_d 2, k_elocal 0.3, k_g 0.2 gives
            // 0.5*(5 + 0.3 + 0.2) = 2.75. All inputs are plain numbers, and the log prints each
            // without a unit.
            double result = TimesFactor * (k_a * (k_clocal * k_d + k_elocal + k_g));


            if (IsLogginActive()) { WriteToLog(TimesFactor, k_a, k_clocal, k_d, k_elocal, k_g, result); }


            return result;
        }

        /// <summary>
        /// Calculates the default result including the values of the times factor.
        /// </summary>
        /// <param name="k_a">Area factor for bearing plate</param>
        /// <param name="k_clocal">Increased yield load factor for net section</param>
        /// <param name="k_d">Distance based k factor for net section</param>
        /// <param name="k_elocal">Increased yield load factor for eccentricity</param>
        /// <param name="k_g">Gauge distance</param>
        /// <returns></returns>
        public static double Calc(double k_a, double k_clocal, double k_d, double k_elocal, double k_g)
        {
            // This is the factored overload with a factor of 1. Keep the grouping identical in
            // both.
            double result = (k_a * (k_clocal * k_d + k_elocal + k_g));


            if (IsLogginActive()) { WriteToLog(1, k_a, k_clocal, k_d, k_elocal, k_g, result); }


            return result;
        }

    }
}

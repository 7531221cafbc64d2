/*
 * Computes the nominal pryout shear value as k_cp times N_cb, optionally scaled by TimesFactor,
 * and logs the derivation tagged "Eq. D-40" when logging is active. Both Calc overloads compute
 * the product first and then pass the inputs and result to the shared WriteToLog. The overload
 * without a factor passes 1 to it.
 */
using AISCSpecifications.ACI318._2011.Equations;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Class for the nominal concrete pryout equation of the capacity of a single
    /// concrete anchor failing by concrete pryout.
    /// </summary>
    public class EqAnchorSingleNominalShearConcretePryout : EqEquation
    {
        #region Logging

        /// <summary>
        /// Slots {0} to {5} are fixed marker tokens. k_cp is formatted without a unit, while N_cb
        /// and the result are formatted as forces wrapped in the {2} token.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double k_cp,
            double N_cb,
            double Result)
        {
            // MustApplyTimesFactor decides whether the printed equation includes the factor and
            // its parentheses.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} holds the factor text and appears twice. The symbols are {8} and {9}, their
                // values {10} and {11}, and the result {12}.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cp),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_cp),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_cb),
                        k_cp.ToSmartString(),
                        N_cb.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}")
                    },
                    "Eq. D-40");
            }
            else
            {
                // Without the factor string, each later index drops by one, so the values are {9}
                // and {10} and the result is {11}.
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cp),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.k_cp),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_cb),
                        k_cp.ToSmartString(),
                        N_cb.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}")
                    },
                    "Eq. D-40");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method for the equation.
        /// </summary>
        /// <param name="TimesFactor">Factor that applies to this calculation.</param>
        /// <param name="k_cp">k_cp</param>
        /// <param name="N_cb">N_cb</param>
        /// <returns>Result of the equation.</returns>
        public static double Calc(
            double TimesFactor,
            double k_cp,
            double N_cb)
        {
            //Equation
            double Result = TimesFactor * (k_cp * N_cb);

            //Logging
            if (IsLogginActive())
            {
                // Example: k_cp 2 and N_cb 10 give 20, and a TimesFactor of 0.5 makes the result
                // 10. The logger receives the already computed result rather than recalculating
                // it.
                WriteToLog(TimesFactor, k_cp, N_cb, Result);
            }

            //Return result
            return Result;
        }

        /// <summary>
        /// Method for the equation.
        /// </summary>
        /// <param name="k_cp">k_cp</param>
        /// <param name="N_cb">N_cb</param>
        /// <returns>Result of the equation.</returns>
        public static double Calc(
            double k_cp,
            double N_cb)
        {
            //Equation
            double Result = (k_cp * N_cb);

            //Logging
            if (IsLogginActive())
            {
                // Passes 1 as the factor since this overload returns the unscaled product.
                WriteToLog(1,k_cp, N_cb, Result);
            }

            //Return result
            return Result;
        }
        #endregion
    }
}

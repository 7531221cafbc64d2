/*
 * Computes the design concrete breakout shear value as phi times V_cb, optionally scaled by
 * TimesFactor, and logs the derivation tagged "Table D.4.1.1, Sec. D.4.3" with
 * EQuationPriority.High when logging is active. Both Calc overloads compute first and then send
 * the inputs and result to the shared WriteToLog. The overload without a factor passes 1 to it.
 */
using AISCSpecifications.ACI318._2011.Equations;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Class for the design shear force for a single concrete anchor failing by shear using concrete breakout.
    /// </summary>
    public class EqAnchorSingleShearConcreteBreakout : EqEquation
    {
        #region Logging

        /// <summary>
        /// Slots {0} to {5} are fixed marker tokens and {6} is the PHIV_cb display name. phi is
        /// formatted without a unit, while V_cb and the result are formatted as forces wrapped in
        /// the {2} token.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double phi,
            double V_cb,
            double Result)
        {
            // MustApplyTimesFactor decides whether the factor and its parentheses are printed.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} holds the factor text and appears twice. The symbol names are {8} and {9},
                // their values {10} and {11}, and the result {12}.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHIV_cb),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cb),
                        phi.ToSmartString(),
                        V_cb.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}")
                    },
                    "Table D.4.1.1, Sec. D.4.3",EQuationPriority.High);
            }
            else
            {
                // Without the factor string, each later index drops by one, so the result is {11}.
                // The template and array must stay in step.
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHIV_cb),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PHI),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cb),
                        phi.ToSmartString(),
                        V_cb.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}")
                    },
                    "Table D.4.1.1, Sec. D.4.3",EQuationPriority.High);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method for the equation.
        /// </summary>
        /// <param name="TimesFactor">Factor that applies to this calculation.</param>
        /// <param name="phi">phi</param>
        /// <param name="V_cb">V_cb</param>
        /// <returns>Result of the equation</returns>
        public static double Calc(
            double TimesFactor,
            double phi,
            double V_cb)
        {
            //Equation
            double Result = TimesFactor * (phi * V_cb);

            //Logging
            if (IsLogginActive())
            {
                // Example: phi 0.75 and V_cb 40 give 30, and a TimesFactor of 2 gives 60. The
                // result is computed before logging, so the log shows exactly the returned value.
                WriteToLog(TimesFactor, phi, V_cb, Result);
            }

            //Return result
            return Result;
        }

        /// <summary>
        /// Method for the equation.
        /// </summary>
        /// <param name="phi">phi</param>
        /// <param name="V_cb">V_cb</param>
        /// <returns>Result of the equation</returns>
        public static double Calc(
            double phi,
            double V_cb)
        {
            //Equation
            double Result = (phi * V_cb);

            //Logging
            if (IsLogginActive())
            {
                // Passes 1 as the factor since this overload applies no scaling to the phi times
                // V_cb product.
                WriteToLog(1,phi, V_cb, Result);
            }

            //Return result
            return Result;
        }

        #endregion

    }
}

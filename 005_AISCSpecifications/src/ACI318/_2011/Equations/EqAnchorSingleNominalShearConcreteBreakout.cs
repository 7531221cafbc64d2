/*
 * Computes the nominal concrete breakout shear value: the area ratio A_Vc/A_Vco, times the three
 * PSI modifiers, times V_bAnchor, optionally scaled by a TimesFactor. When logging is active it
 * also writes a formatted derivation tagged "Eq. D-30". Each public Calc overload computes the
 * result first and only then hands every input plus that result to the shared private WriteToLog,
 * so the logged figures match the returned value. The overload without a factor passes 1 to
 * WriteToLog. All members are static and no state is held between calls.
 */
using AISCSpecifications.ACI318._2011.Equations;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Class for the nominal shear strength equation of the capacity of a single
    /// concrete anchor failing by concrete breakout.
    /// </summary>
    public class EqAnchorSingleNominalShearConcreteBreakout : EqEquation
    {
        #region Logging

        /// <summary>
        /// Builds one log entry from a format template. Array slots {0} to {5} are fixed marker
        /// tokens. From {6} onward come the symbol display names, then the formatted input values,
        /// then the result. Areas and forces are formatted with their unit kinds, wrapped in the
        /// {2} token, while the three PSI modifiers are formatted without a unit.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double A_Vc,
            double A_Vco,
            double PSI_edV,
            double PSI_cV,
            double PSI_hV,
            double V_bAnchor,
            double Result)
        {
            // MustApplyTimesFactor chooses between two templates. They differ only in whether the
            // factor and its enclosing parentheses appear in the printed equation.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {7} is the factor text and is used twice, so symbol names start at {8},
                // values start at {14], and the result sits at {20} between two copies of the {5}
                // token.
                AddEquationToLog(
                    "{6} = {7} * (({8}/{9})*{10}*{11}*{12}*{13}) = {7} * (({14}/{15})*{16}*{17}*{18}*{19}) = {5}{20}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cb),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vc),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vco),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edV),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cV),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_hV),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_bAnchor),
                        A_Vc.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        A_Vco.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        PSI_edV.ToSmartString(),
                        PSI_cV.ToSmartString(),
                        PSI_hV.ToSmartString(),
                        V_bAnchor.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}")
                    },
                    "Eq. D-30");
            }
            else
            {
                // Without the factor string in the array, every index after {6} shifts down by
                // one: values start at {13} and the result is {19}. Adding or removing an array
                // element means renumbering the template to match.
                AddEquationToLog(
                    "{6} = ({7}/{8})*{9}*{10}*{11}*{12} = ({13}/{14})*{15}*{16}*{17}*{18} = {5}{19}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_cb),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vc),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Vco),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edV),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cV),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_hV),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.V_bAnchor),
                        A_Vc.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        A_Vco.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        PSI_edV.ToSmartString(),
                        PSI_cV.ToSmartString(),
                        PSI_hV.ToSmartString(),
                        V_bAnchor.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}")
                    },
                    "Eq. D-30");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method for the equation.
        /// </summary>
        /// <param name="TimesFactor">Factor that applies to this calculation.</param>
        /// <param name="A_Vc">A_Vc</param>
        /// <param name="A_Vco">A_Vco</param>
        /// <param name="PSI_edV">PSI_edV</param>
        /// <param name="PSI_cV">PSI_cV</param>
        /// <param name="PSI_hV">PSI_hV</param>
        /// <param name="V_bAnchor">V_bAnchor</param>
        /// <returns>Result of the equation</returns>
        public static double Calc(
            double TimesFactor,
            double A_Vc,
            double A_Vco,
            double PSI_edV,
            double PSI_cV,
            double PSI_hV,
            double V_bAnchor)
        {
            //Equation
            double Result = TimesFactor * (A_Vc / A_Vco * PSI_edV * PSI_cV * PSI_hV * V_bAnchor);

            //Logging
            if (IsLogginActive())
            {
                // Evaluation runs left to right, so A_Vc/A_Vco is computed first. For example,
                // 200/400 = 0.5, then times PSI values 1*1*1 and V_bAnchor 10 gives 5, and a
                // TimesFactor of 2 gives 10. Because all operands are doubles, an A_Vco of zero
                // yields infinity or NaN rather than throwing.
                WriteToLog(TimesFactor, A_Vc, A_Vco, PSI_edV, PSI_cV, PSI_hV, V_bAnchor, Result);
            }

            //Return result
            return Result;
        }

        /// <summary>
        /// Method for the equation.
        /// </summary>
        /// <param name="A_Vc">A_Vc</param>
        /// <param name="A_Vco">A_Vco</param>
        /// <param name="PSI_edV">PSI_edV</param>
        /// <param name="PSI_cV">PSI_cV</param>
        /// <param name="PSI_hV">PSI_hV</param>
        /// <param name="V_bAnchor">V_bAnchor</param>
        /// <returns>Result of the equation</returns>
        public static double Calc(
            double A_Vc,
            double A_Vco,
            double PSI_edV,
            double PSI_cV,
            double PSI_hV,
            double V_bAnchor)
        {
            //Equation
            double Result = (A_Vc / A_Vco * PSI_edV * PSI_cV * PSI_hV * V_bAnchor);

            //Logging
            if (IsLogginActive())
            {
                // Passes 1 as the factor because this overload applies no scaling, so the log
                // describes the unscaled result it just computed.
                WriteToLog(1,A_Vc, A_Vco, PSI_edV, PSI_cV, PSI_hV, V_bAnchor, Result);
            }

            //Return result
            return Result;
        }

        #endregion

    }
}

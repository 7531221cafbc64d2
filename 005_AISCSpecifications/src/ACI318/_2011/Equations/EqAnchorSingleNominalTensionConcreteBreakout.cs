/*
 * Computes the nominal concrete breakout tension value: the area ratio A_Nc/A_Nco, times the
 * PSI_edN, PSI_cN and PSI_cpN modifiers, times N_bAnchor, optionally scaled by a TimesFactor. When
 * logging is active it writes the derivation tagged "Eq. D-3" with EQuationPriority.High. Each
 * Calc overload computes the result first, then passes every input plus that result to the shared
 * private WriteToLog, so the logged figures match the returned value. The overload without a
 * factor passes 1 to WriteToLog. All members are static and no state is kept between calls.
 */
using AISCSpecifications.ACI318._2011.Equations;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.ACI318._2011.Equations
{
    /// <summary>
    /// Class for the nominal concrete breakout equation of the capacity of a single
    /// concrete anchor failing by concrete breakout.
    /// </summary>
    public class EqAnchorSingleNominalTensionConcreteBreakout : EqEquation
    {
        #region Logging

        /// <summary>
        /// Assembles the log entry. Array slots {0} to {5} are fixed marker tokens, {6} is the N_cb
        /// display name, and the remaining slots hold the operand symbol names followed by their
        /// formatted values. Areas and forces are formatted with unit kinds inside the {2} token,
        /// while the PSI modifiers are formatted without a unit.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double A_Nc,
            double A_Nco,
            double PSI_edN,
            double PSI_cN,
            double PSI_cpN,
            double N_bAnchor,
            double Result)
        {
            // MustApplyTimesFactor selects which template is used. The two differ only in whether
            // the factor and its outer parentheses appear in the printed equation.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor text, used twice. Symbol names run from {8} to {13}, values
                // from {14} to {19}, and the result is {20}, framed by the {5} token. Both
                // branches pass EQuationPriority.High along with the equation tag.
                AddEquationToLog(
                    "{6} = {7} * (({8}/{9})*{10}*{11}*{12}*{13}) = {7} * (({14}/{15})*{16}*{17}*{18}*{19}) = {5}{20}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_cb),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nc),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nco),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edN),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cN),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cpN),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_bAnchor),
                        A_Nc.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        A_Nco.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        PSI_edN.ToSmartString(),
                        PSI_cN.ToSmartString(),
                        PSI_cpN.ToSmartString(),
                        N_bAnchor.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}")
                    },
                    "Eq. D-3",EQuationPriority.High);
            }
            else
            {
                // With no factor string in the array, every index after {6} is one lower than in
                // the other branch, so the result is {19}. The template and array must be
                // renumbered together if either changes.
                AddEquationToLog(
                    "{6} = ({7}/{8})*{9}*{10}*{11}*{12} = ({13}/{14})*{15}*{16}*{17}*{18} = {5}{19}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_cb),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nc),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nco),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edN),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cN),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cpN),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.N_bAnchor),
                        A_Nc.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        A_Nco.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        PSI_edN.ToSmartString(),
                        PSI_cN.ToSmartString(),
                        PSI_cpN.ToSmartString(),
                        N_bAnchor.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.ForceStrength, "{2}[", "]{2}")
                    },
                    "Eq. D-3",EQuationPriority.High);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method for the equation.
        /// </summary>
        /// <param name="TimesFactor">Factor that applies to this calculation.</param>
        /// <param name="A_Nc">A_Nc</param>
        /// <param name="A_Nco">A_Nco</param>
        /// <param name="PSI_edN">PSI_edN</param>
        /// <param name="PSI_cN">PSI_cN</param>
        /// <param name="PSI_cpN">PSI_cpN</param>
        /// <param name="N_bAnchor">N_bAnchor</param>
        /// <returns>Result of the equation.</returns>
        public static double Calc(
            double TimesFactor,
            double A_Nc,
            double A_Nco,
            double PSI_edN,
            double PSI_cN,
            double PSI_cpN,
            double N_bAnchor)
        {
            //Equation
            double Result = TimesFactor * (A_Nc /A_Nco * PSI_edN * PSI_cN * PSI_cpN * N_bAnchor);

            //Logging
            if (IsLogginActive())
            {
                // Division happens first: for example, A_Nc 300 over A_Nco 600 gives 0.5, times
                // PSI values 1*1*1 and N_bAnchor 20 gives 10, and a TimesFactor of 1.5 gives 15.
                // All operands are doubles, so an A_Nco of zero produces infinity or NaN instead
                // of an exception.
                WriteToLog(TimesFactor, A_Nc, A_Nco, PSI_edN, PSI_cN, PSI_cpN, N_bAnchor, Result);
            }

            //Return result
            return Result;
        }

        /// <summary>
        /// Method for the equation.
        /// </summary>
        /// <param name="A_Nc">A_Nc</param>
        /// <param name="A_Nco">A_Nco</param>
        /// <param name="PSI_edN">PSI_edN</param>
        /// <param name="PSI_cN">PSI_cN</param>
        /// <param name="PSI_cpN">PSI_cpN</param>
        /// <param name="N_bAnchor">N_bAnchor</param>
        /// <returns>Result of the equation.</returns>
        public static double Calc(
            double A_Nc,
            double A_Nco,
            double PSI_edN,
            double PSI_cN,
            double PSI_cpN,
            double N_bAnchor)
        {
            //Equation
            double Result = A_Nc / A_Nco * PSI_edN * PSI_cN * PSI_cpN * N_bAnchor;

            //Logging
            if (IsLogginActive())
            {
                // Passes 1 as the factor because this overload returns the unscaled value, keeping
                // the log consistent with what is returned.
                WriteToLog(1,A_Nc, A_Nco, PSI_edN, PSI_cN, PSI_cpN, N_bAnchor, Result);
            }

            //Return result
            return Result;
        }

        #endregion
    }
}

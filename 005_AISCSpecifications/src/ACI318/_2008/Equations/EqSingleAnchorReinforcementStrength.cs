/*
 * Computes an anchor reinforcement strength as 0.75 times an area A_s times a stress F_y,
 * optionally scaled by a factor. It records the calculation in the equation log with medium
 * priority under the Sec_D5_2_9_and_D6_2_9 reference. Both Calc overloads compute the result
 * before consulting IsLogginActive, so the returned value does not depend on logging. The
 * two-argument overload passes a factor of 1 through the same WriteToLog.
 */
namespace AISCSpecifications.ACI318._2008.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqSingleAnchorReinforcementStrength : EqEquation
    {
        /// <summary>
        /// Formats A_s as Area, F_y as MaterialStress and the result as Force through
        /// ToSmartString. The factored template is used only when MustApplyTimesFactor accepts the
        /// factor; in that case the factor's text at {7} comes before the bracketed product.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_s, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    @"{6} = {7} * (0.75*{8}*{9}) = {7} * (0.75*{10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.v_s),
                        TimesFactor.ToSmartString(DataType.NoUnit),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.ϕ_2),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_s),
                        A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.MaterialStress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    },
                    Reference.Sec_D5_2_9_and_D6_2_9,
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.75*{7}*{8} = 0.75*{9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.v_s),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.ϕ_2),
                        EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_s),
                        A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.MaterialStress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    },
                    Reference.Sec_D5_2_9_and_D6_2_9,
                    EQuationPriority.Medium);
            }
        }

        public static double Calc(
            double TimesFactor,
            double A_s,
            double F_y)
        {
            // Example: A_s = 2, F_y = 60 and TimesFactor = 1.2 give 1.2 * (0.75 * 2 * 60) = 108.
            // The factor scales the whole product, and a zero area or stress returns 0 without
            // error.
            var returnValue = TimesFactor * (0.75 * A_s * F_y);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_s, F_y, returnValue);
            }

            return returnValue;
        }

        public static double Calc(double A_s, double F_y)
        {
            // Unscaled form: A_s = 2 and F_y = 60 give 90.
            var returnValue = 0.75 * A_s * F_y;

            if (IsLogginActive())
            {
                WriteToLog(1, A_s, F_y, returnValue);
            }

            return returnValue;
        }
    }
}

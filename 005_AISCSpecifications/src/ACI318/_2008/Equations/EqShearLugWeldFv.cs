/*
 * Computes a weld shear stress for a shear lug as V divided by twice b_lug, optionally scaled by a
 * factor, and records the working in the equation log. Each Calc overload computes the value
 * first. Only if IsLogginActive reports true does it pass the inputs and the result to WriteToLog,
 * so logging never changes what is returned. The two-argument overload is the factored form with a
 * factor of 1.
 */
namespace AISCSpecifications.ACI318._2008.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqShearLugWeldFv : EqEquation
    {
        /// <summary>
        /// Chooses between two templates. When MustApplyTimesFactor accepts the factor, the factor
        /// is shown multiplying the bracketed expression; otherwise the plain form is written. In
        /// both, entries {0} to {5} are the style markers, followed by the symbol names, then the
        /// values formatted by ToSmartString inside EQ_UNITS-marked brackets. The result is wrapped
        /// in the BOLD marker {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V, double b_lug, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    @"{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_vWeld),
                        TimesFactor.ToSmartString(DataType.NoUnit),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_lug),
                        V.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        b_lug.ToSmartString(DataType.SmallDisplacement, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    },
                    Reference.DG1_p43,
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_vWeld),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.V),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_lug),
                        V.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        b_lug.ToSmartString(DataType.SmallDisplacement, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    },
                    Reference.DG1_p43,
                    EQuationPriority.High);
            }
        }

        public static double Calc(
            double TimesFactor,
            double V,
            double b_lug)
        {
            // Example: V = 10, b_lug = 5 and TimesFactor = 1.5 give 1.5 * (10 / 10) = 1.5. A b_lug
            // of zero is not rejected: double division yields infinity, or NaN when V is also
            // zero.
            var returnValue = TimesFactor * (V / (2 * b_lug));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V, b_lug, returnValue);
            }

            return returnValue;
        }

        public static double Calc(double V, double b_lug)
        {
            var returnValue = V / (2 * b_lug);

            if (IsLogginActive())
            {
                // Passes 1 so the result stays unscaled, and the shared log routine decides
                // through MustApplyTimesFactor whether to print the factor.
                WriteToLog(1, V, b_lug, returnValue);
            }

            return returnValue;
        }
    }
}

/*
 * Computes the length L times the thickness t_p, optionally scaled by a factor. When logging is
 * active, it writes the substituted equation to the log. Both Calc overloads compute before
 * logging and return the same value whether or not logging runs.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTensionNetAreaWeldedPlate : EqEquation
    {
        #region Methods

        #region FormulateLineForRTF

        /// <summary>
        /// L is displayed under the L_w symbol. The values are wrapped in the {2} unit marker, and
        /// the area result is wrapped in the bold marker {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_n),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Sec. J4-3");
            }
            else
            {
                // The plain template skips the factor, so it has two fewer placeholders and the
                // value indices shift down by one compared with the factored form.
                AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }
                , "Sec. J4-3");
            }
        }

        #endregion FormulateLineForRTF

        /// <summary>
        /// Example: factor 0.75, L = 8, t_p = 0.5 gives 8 × 0.5 = 4, then 0.75 × 4 = 3.
        /// </summary>
        public static double Calc(double TimesFactor, double L, double t_p)
        {
            double result = TimesFactor * ((L * t_p));

            if (IsLogginActive()) { WriteToLog(TimesFactor, L, t_p, result); }

            return result;
        }

        /// <summary>
        /// Returns L × t_p unscaled. It passes 1 as the factor so that WriteToLog can take its
        /// plain branch.
        /// </summary>
        public static double Calc(double L, double t_p)
        {
            double result = (L * t_p);

            if (IsLogginActive()) { WriteToLog(1, L, t_p, result); }

            return result;
        }

        #endregion Methods
    }
}

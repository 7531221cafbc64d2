/*
 * Computes PhiOmega × F_y, optionally scaled by a factor, and logs the substituted equation with
 * medium priority under the label "J4-1". Each Calc overload computes first, logs only when
 * logging is active, and then returns the product. The unfactored overload passes 1 to the shared
 * log writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTensionYieldingDesignStrength : EqEquation
    {
        #region Methods

        #region FormulateLineForRTF

        /// <summary>
        /// PhiOmega is printed without units, F_y with the stress unit marker, and the result is
        /// also formatted as a stress. The result is logged under the R_n symbol, with F_n and F_y
        /// in the symbolic half.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template adds the factor name at {7} and repeats it before the
                // substituted values. The plain template drops it, which shifts every later index
                // down by one.
                AddEquationToLog(@"{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    PhiOmega.ToSmartString(),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")

                }, "J4-1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(@"{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    PhiOmega.ToSmartString(),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                }
                , "J4-1", EQuationPriority.Medium);
            }
        }

        #endregion FormulateLineForRTF

        /// <summary>
        /// Example: factor 1.5, PhiOmega = 0.9, F_y = 50 gives 0.9 × 50 = 45, then 1.5 × 45 = 67.5.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmega, double F_y)
        {
            double result = TimesFactor * ((PhiOmega * F_y));

            if (IsLogginActive()) { WriteToLog(TimesFactor, PhiOmega, F_y, result); }

            return result;
        }

        /// <summary>
        /// Unscaled product. For example, 0.9 × 50 = 45. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double PhiOmega, double F_y)
        {
            double result = (PhiOmega * F_y);

            if (IsLogginActive()) { WriteToLog(1, PhiOmega, F_y, result); }

            return result;
        }

        #endregion Methods
    }
}

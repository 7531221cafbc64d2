/*
 * Computes (spa_V − dh_v)·(n − 1)·t_p, the clear spacing times the number of gaps times the
 * thickness, optionally scaled by a factor. When logging is active, the substituted equation goes
 * to the log. The unfactored overload passes 1 to the shared writer.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTensionNetAreaAxialBlockShear : EqEquation
    {
        #region Methods

        #region FormulateLineForRTF

        /// <summary>
        /// In the log, spa_V is shown under the p_w symbol and dh_v under h. n is printed as a bare
        /// number without units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double spa_V, double dh_v, double n, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The "- 1" inside the template mirrors the n − 1 count of gaps in Calc. The two
                // must change together.
                AddEquationToLog(@"{6} = {7} * (({8} - {9})*({10} - 1)*{11}) = {7} * (({12} - {13})*({14} - 1)*{15}) = {5}{16}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_n),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    dh_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n.ToSmartString(),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Sec. J4-3");
            }
            else
            {
                AddEquationToLog(@"{6} = ({7} - {8})*({9} - 1)*{10} = ({11} - {12})*({13} - 1)*{14} = {5}{15}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_w),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    spa_V.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    dh_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n.ToSmartString(),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")

                }
                , "Sec. J4-3");
            }
        }

        #endregion FormulateLineForRTF

        /// <summary>
        /// Example: spa_V = 3, dh_v = 0.875, n = 4, t_p = 0.5 gives 2.125 × 3 × 0.5 = 3.1875, then
        /// times the factor.
        /// </summary>
        public static double Calc(double TimesFactor, double spa_V, double dh_v, double n, double t_p)
        {
            // With n = 1 there are no gaps, so the result is 0. With n = 0 or with a hole larger
            // than the spacing, the result turns negative and is returned as it is.
            double result = TimesFactor * (((spa_V - dh_v) * (n - 1) * t_p));

            if (IsLogginActive()) { WriteToLog(TimesFactor, spa_V, dh_v, n, t_p, result); }

            return result;
        }

        /// <summary>
        /// Unfactored overload. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double spa_V, double dh_v, double n, double t_p)
        {
            double result = (((spa_V - dh_v) * (n - 1) * t_p));

            if (IsLogginActive()) { WriteToLog(1, spa_V, dh_v, n, t_p, result); }

            return result;
        }

        #endregion Methods
    }
}

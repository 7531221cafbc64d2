/*
 * Computes the net width L_eh + (n_c − 1)·spa − (n_c − 0.5)·dh_h and multiplies it by t_p,
 * optionally scaled by a factor. The first term adds the end distance and the spacings, and the
 * second removes n_c − 0.5 hole widths. When logging is active, both the symbolic and the
 * substituted forms go to the log. The unfactored overload passes 1 so that the shared log writer
 * can choose the plain template.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTensionNetArea : EqEquation
    {
        #region Methods

        #region FormulateLineForRTF

        /// <summary>
        /// n_c is formatted without a unit because it is a count, while the lengths and the area
        /// are wrapped in the {2} unit marker. In the log, spa is labelled with the H_ph symbol and
        /// dh_h with d_h.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_eh, double n_c, double spa, double dh_h, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The constants 1 and 0.5 appear literally in both halves of the template, so they
                // stay in step with the formula in Calc. Any change to that formula has to be
                // mirrored here.
                AddEquationToLog(@"{6} = {7} * (({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12}) = {7} * (({13} + ({14} - 1)*{15} - ({14} - 0.5)*{16})*{17}) = {5}{18}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_n),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_eh),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.H_ph),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n_c.ToSmartString(),
                    spa.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    dh_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Sec. J4-3");
            }
            else
            {
                AddEquationToLog(@"{6} = ({7} + ({8} - 1)*{9} - ({8} - 0.5)*{10})*{11} = ({12} + ({13} - 1)*{14} - ({13} - 0.5)*{15})*{16} = {5}{17}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_eh),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n_c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.H_ph),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_h),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    L_eh.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n_c.ToSmartString(),
                    spa.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    dh_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }
                , "Sec. J4-3");
            }
        }

        #endregion FormulateLineForRTF

        /// <summary>
        /// Example: L_eh = 1.5, n_c = 3, spa = 3, dh_h = 0.875, t_p = 0.5 gives 1.5 + 2×3 −
        /// 2.5×0.875 = 5.3125, then × 0.5 = 2.65625, before the factor is applied.
        /// </summary>
        public static double Calc(double TimesFactor, double L_eh, double n_c, double spa, double dh_h, double t_p)
        {
            // With n_c = 1, the spacing term vanishes and half a hole is removed: (L_eh −
            // 0.5·dh_h)·t_p. Nothing prevents the width from going negative when the holes are
            // large.
            double result = TimesFactor * (((L_eh + ((n_c - 1) * spa) - ((n_c - 0.5) * dh_h)) * (t_p)));

            if (IsLogginActive()) { WriteToLog(TimesFactor, L_eh, n_c, spa, dh_h, t_p, result); }

            return result;
        }

        /// <summary>
        /// Unscaled form of the same expression. It logs with a factor of 1.
        /// </summary>
        public static double Calc(double L_eh, double n_c, double spa, double dh_h, double t_p)
        {
            double result = (((L_eh + ((n_c - 1) * spa) - ((n_c - 0.5) * dh_h)) * (t_p)));

            if (IsLogginActive()) { WriteToLog(1, L_eh, n_c, spa, dh_h, t_p, result); }

            return result;
        }

        #endregion Methods
    }
}

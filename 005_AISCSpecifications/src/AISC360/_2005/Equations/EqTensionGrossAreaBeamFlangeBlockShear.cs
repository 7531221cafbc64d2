/*
 * Computes (b − g) × t_p, optionally multiplied by a factor, and writes the substituted equation
 * to the log when logging is active. Both Calc overloads compute first and log afterwards. The
 * unfactored overload passes 1 so that one log writer serves both overloads.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTensionGrossAreaBeamFlangeBlockShear : EqEquation
    {
        #region Methods

        #region FormulateLineForRTF

        /// <summary>
        /// The parameter order here is b, g, which matches Calc. Swapping the order would reverse
        /// the subtraction in the logged text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double g, double t_p, double Result)
        {
            // Uses the factored template only when MustApplyTimesFactor accepts the factor.
            // Positions {0}–{5} are the style markers at the head of the array.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (({8} - {9})*{10}) = {7} * (({11} - {12})*{13}) = {5}{14}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }, "Sec. J4-3");
            }
            else
            {
                AddEquationToLog(@"{6} = ({7} - {8})*{9} = ({10} - {11})*{12} = {5}{13}{5}", new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }
                , "Sec. J4-3");
            }
        }

        #endregion FormulateLineForRTF

        /// <summary>
        /// Example: factor 0.5, b = 6, g = 3.5, t_p = 0.5 gives (6 − 3.5) × 0.5 = 1.25, then 0.5 ×
        /// 1.25 = 0.625.
        /// </summary>
        public static double Calc(double TimesFactor, double b, double g, double t_p)
        {
            // There is no minimum or clamping here. When g exceeds b, the area comes out negative,
            // and that value is returned and logged as it is.
            double result = TimesFactor * (((b - g)) * (t_p));

            if (IsLogginActive()) { WriteToLog(TimesFactor, b, g, t_p, result); }

            return result;
        }

        /// <summary>
        /// Same product without scaling. A factor of 1 goes to the log writer, which then picks the
        /// template.
        /// </summary>
        public static double Calc(double b, double g, double t_p)
        {
            double result = (((b - g)) * (t_p));

            if (IsLogginActive()) { WriteToLog(1, b, g, t_p, result); }

            return result;
        }

        #endregion Methods
    }
}

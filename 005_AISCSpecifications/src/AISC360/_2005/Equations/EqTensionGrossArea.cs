/*
 * Computes the smaller of the two edge distances, g and b − g, times the thickness t_p, optionally
 * scaled by a factor. When logging is active, it writes the worked equation to the equation log.
 * Each Calc overload computes the result first and logs it only afterwards, so logging never
 * changes the returned value. The overload without a factor reuses the same log writer by passing
 * 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTensionGrossArea : EqEquation
    {
        #region Methods

        #region FormulateLineForRTF

        /// <summary>
        /// Formats the equation with symbol names and then the substituted values. The first six
        /// array entries are style markers that the format string refers to as {0}–{5}; the symbols
        /// and values start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double g, double b, double t_p, double Result)
        {
            // Chooses the template that shows the factor when MustApplyTimesFactor accepts it;
            // otherwise the plain template without the factor is used.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each value is wrapped in "{2}[ … ]{2}", where {2} refers to the EQ_UNITS marker
                // at index 2 of the array. The result is wrapped in {5}, the BOLD marker.
                AddEquationToLog(@"{6} = {7} * (min({8}, {9} - {8})*{10}) = {7} * (min({11}, {12} - {11})*{13}) = {5}{14}{5}",
                    new[]
                    {
                        EquationStyles.SUBSCRIPT,
                        EquationStyles.SUPERSCRIPT,
                        EquationStyles.EQ_UNITS,
                        EquationStyles.SYMBOL,
                        EquationStyles.ITALIC,
                        EquationStyles.BOLD,

                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                        g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "Sec. J4-3");
            }
            else
            {
                AddEquationToLog(@"{6} = min({7}, {8} - {7})*{9} = min({10}, {11} - {10})*{12} = {5}{13}{5}",
                new[]
                {
                    EquationStyles.SUBSCRIPT,
                    EquationStyles.SUPERSCRIPT,
                    EquationStyles.EQ_UNITS,
                    EquationStyles.SYMBOL,
                    EquationStyles.ITALIC,
                    EquationStyles.BOLD,

                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p),
                    g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                }
                , "Sec. J4-3");
            }
        }

        #endregion FormulateLineForRTF

        /// <summary>
        /// Scales the whole product by TimesFactor. For example, factor 2, g = 3, b = 10, t_p = 0.5
        /// gives min(3, 7) = 3, then 3 × 0.5 = 1.5, then 2 × 1.5 = 3.
        /// </summary>
        public static double Calc(double TimesFactor, double g, double b, double t_p)
        {
            // Whichever side is shorter governs. For example, g = 8, b = 10 gives min(8, 2) = 2.
            // If g exceeds b, b − g is negative, so the minimum and the result are negative.
            double result = TimesFactor * (((MathEx.Min(new[] { g, b - g })) * (t_p)));

            if (IsLogginActive()) { WriteToLog(TimesFactor, g, b, t_p, result); }

            return result;
        }

        /// <summary>
        /// Passes 1 as the factor to WriteToLog, so the log branch decides whether a factor of 1 is
        /// displayed.
        /// </summary>
        public static double Calc(double g, double b, double t_p)
        {
            double result = ((MathEx.Min(new[] { g, b - g })) * (t_p));

            if (IsLogginActive()) { WriteToLog(1, g, b, t_p, result); }

            return result;
        }

        #endregion Methods
    }
}

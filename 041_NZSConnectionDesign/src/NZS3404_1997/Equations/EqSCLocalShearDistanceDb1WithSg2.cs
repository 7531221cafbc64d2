/*
 * Adds e_t, s_ag2 and e_b into the length shown as DisplayName(29), optionally scaled by
 * TimesFactor. It logs at Low priority under "ASI DG6 Sec. B9, Design check 7". It gives the same
 * result symbol as EqSCLocalShearDistanceDb1, with the extra s_ag2 spacing term, and that symbol
 * is the d_b1 input of EqSCLocalShear. Calc computes first, then WriteToLog runs only while
 * logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCLocalShearDistanceDb1WithSg2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double e_t, double s_ag2, double e_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The symbols appear in the order 26, 24 and 27 to match the argument order e_t,
                // s_ag2 and e_b. {7} is the TimesFactor and appears in both halves.
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(29),
                    ToSmartString(TimesFactor),
                    NomenclatureSeatedConnectors.DisplayName(26),
                    NomenclatureSeatedConnectors.DisplayName(24),
                    NomenclatureSeatedConnectors.DisplayName(27),
                    ToSmartString(e_t, DataType.Length),
                    ToSmartString(s_ag2, DataType.Length),
                    ToSmartString(e_b, DataType.Length),
                    ToSmartString(Result, DataType.Length)
                }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.Low);

            }
            else
            {
                // Without the factor entry the symbols use {7} to {9} and the values use {10} to
                // {12}.
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(29),
                    NomenclatureSeatedConnectors.DisplayName(26),
                    NomenclatureSeatedConnectors.DisplayName(24),
                    NomenclatureSeatedConnectors.DisplayName(27),
                    ToSmartString(e_t, DataType.Length),
                    ToSmartString(s_ag2, DataType.Length),
                    ToSmartString(e_b, DataType.Length),
                    ToSmartString(Result, DataType.Length),
                }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.Low);

            }
        }

        /// <summary>
        /// The factor multiplies the whole sum. TimesFactor 2 with e_t 40, s_ag2 70 and e_b 35
        /// gives 2 * 145 = 290.
        /// </summary>
        public static double Calc(double TimesFactor, double e_t, double s_ag2, double e_b)
        {
            var result = TimesFactor * (e_t + s_ag2 + e_b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_t, s_ag2, e_b, result);
            }

            return result;
        }

        /// <summary>
        /// e_t 40, s_ag2 70 and e_b 35 give 145. With s_ag2 0 this equals the
        /// EqSCLocalShearDistanceDb1 result of 75 for the same e_t and e_b.
        /// </summary>
        public static double Calc(double e_t, double s_ag2, double e_b)
        {
            var result = e_t + s_ag2 + e_b;

            if (IsLogginActive())
            {
                // TimesFactor 1 is logged so that the shown values match the unscaled sum.
                WriteToLog(1, e_t, s_ag2, e_b, result);
            }

            return result;
        }
    }
}

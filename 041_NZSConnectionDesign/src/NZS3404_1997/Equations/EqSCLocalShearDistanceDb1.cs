/*
 * Adds e_t and e_b into the length shown as DisplayName(29), optionally scaled by TimesFactor. It
 * logs at Low priority, unlike the Medium-priority capacity equations, under "ASI DG6 Sec. B9,
 * Design check 7". EqSCLocalShearDistanceDb1WithSg2 produces the same symbol with s_ag2 added, and
 * EqSCLocalShear takes that symbol as its d_b1. Each Calc computes first and logs only when
 * logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSCLocalShearDistanceDb1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double e_t, double e_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the TimesFactor and is shared by both halves, and all three values are
                // formatted as lengths.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(29),
                    ToSmartString(TimesFactor),
                    NomenclatureSeatedConnectors.DisplayName(26),
                    NomenclatureSeatedConnectors.DisplayName(27),
                    ToSmartString(e_t, DataType.Length),
                    ToSmartString(e_b, DataType.Length),
                    ToSmartString(Result, DataType.Length)
                }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.Low);

            }
            else
            {
                // Same sum without the factor entry, so every index is one lower.
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureSeatedConnectors.DisplayName(29),
                    NomenclatureSeatedConnectors.DisplayName(26),
                    NomenclatureSeatedConnectors.DisplayName(27),
                    ToSmartString(e_t, DataType.Length),
                    ToSmartString(e_b, DataType.Length),
                    ToSmartString(Result, DataType.Length),
                }, "ASI DG6 Sec. B9, Design check 7", EQuationPriority.Low);

            }

        }

        /// <summary>
        /// The factor multiplies the sum. TimesFactor 2 with e_t 40 and e_b 35 gives 2 * 75 = 150.
        /// </summary>
        public static double Calc(double TimesFactor, double e_t, double e_b)
        {
            var result = TimesFactor * (e_t + e_b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_t, e_b, result);
            }

            return result;
        }

        /// <summary>
        /// e_t 40 plus e_b 35 gives 75. If both are 0 the result is 0, and the inputs are used as
        /// given.
        /// </summary>
        public static double Calc(double e_t, double e_b)
        {
            var result = e_t + e_b;

            if (IsLogginActive())
            {
                // Reports TimesFactor 1 so that the logged figures match the unscaled sum.
                WriteToLog(1, e_t, e_b, result);
            }

            return result;

        }
    }
}

/*
 * Computes (2a + d)·d / (2(a + b + d)), scaled by TimesFactor, and logs the formula with symbol
 * names and substituted values when logging is active. Both Calc overloads evaluate the expression
 * themselves and pass that same result to WriteToLog, so the logged value always matches the one
 * returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldCUnequalFlangesGCY : EqEquation
    {
        /// <summary>
        /// Indices 0 to 5 of the array are style markers, so {6} is the result label and {5}…{5}
        /// bolds the result. The array order must match the placeholder numbers. The factor branch
        /// puts TimesFactor at {7}, which shifts every later index up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double weld_a, double weld_d, double weld_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((2*{8} + {9})*{9}/(2*({8} + {10} + {9}))) = {7} * ((2*{11} + {12})*{12}/(2*({11} + {13} + {12}))) = {5}{14}{5}",
                                 new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                         "WeldPerimeterY",
                                         DoubleExtension.ToSmartString(TimesFactor),
                                         "WeldWidthA",
                                         "WeldWidthD",
                                         "WeldWidthB",
                                         DoubleExtension.ToSmartString(weld_a, DataType.Length_Long),
                                         DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
                                         DoubleExtension.ToSmartString(weld_b, DataType.Length_Long),
                                         DoubleExtension.ToSmartString(Result, DataType.Length_Long)},
                                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = (2*{7} + {8})*{8}/(2*({7} + {9} + {8})) = (2*{10} + {11})*{11}/(2*({10} + {12} + {11})) = {5}{13}{5}",
                                 new[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                         "WeldPerimeterY",
                                         "WeldWidthA",
                                         "WeldWidthD",
                                         "WeldWidthB",
                                         DoubleExtension.ToSmartString(weld_a, DataType.Length_Long),
                                         DoubleExtension.ToSmartString(weld_d, DataType.Length_Long),
                                         DoubleExtension.ToSmartString(weld_b, DataType.Length_Long),
                                         DoubleExtension.ToSmartString(Result, DataType.Length_Long)},
                                 "ASI Handbook 1 Table 25", EQuationPriority.Low);
            }

        }

        public static double Calc(double TimesFactor, double weld_a, double weld_d, double weld_b)
        {
            // Example: a = 100, d = 200, b = 150 gives (200 + 200)·200 / (2·450) = 80000 / 900 ≈
            // 88.9 at factor 1. If a + b + d is zero, double division gives infinity or NaN
            // instead of throwing.
            double wyyp = TimesFactor * ((2 * weld_a + weld_d) * weld_d / (2 * (weld_a + weld_b + weld_d)));
            if (IsLogginActive()) WriteToLog(TimesFactor, weld_a, weld_d, weld_b, wyyp);
            return wyyp;
        }

        /// <summary>
        /// Repeats the formula instead of calling the factored overload, so any change to the
        /// expression must be made in both places; logging passes 1.0 as the factor.
        /// </summary>
        public static double Calc(double weld_a, double weld_d, double weld_b)
        {
            double wyyp = (2 * weld_a + weld_d) * weld_d / (2 * (weld_a + weld_b + weld_d));
            if (IsLogginActive()) WriteToLog(1.0, weld_a, weld_d, weld_b, wyyp);
            return wyyp;
        }
    }
}

/*
 * Computes the polar weld-group property of a rectangular weld outline with depth weld_d and width
 * weld_b as d³/6 + b·d²/2 + b³/6 + d·b²/2, optionally multiplied by a factor. Each Calc overload
 * evaluates the expression first. Only when logging is active does it pass the inputs and result
 * to WriteToLog, which renders a symbolic line, a substituted line and the result. The sum equals
 * the EqWGWeldRectangleIwx expression plus the EqWGWeldRectangleIwy expression, so the three
 * classes must stay consistent.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldRectangleIwp : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double weld_d, double weld_b, double Result)
        {
            // The two branches build item arrays that differ by one slot. The factor branch
            // inserts the formatted TimesFactor at index 7, so every later placeholder in its
            // template is one higher than in the branch above.
            if (!MustApplyTimesFactor(TimesFactor))
            {
                string[] items = { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(247),
                Nomenclature.DisplayName(656),
                Nomenclature.DisplayName(655),
                weld_d.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                weld_b.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                };
                // Indices 0 to 5 are the fixed tokens. {1} brackets each exponent digit and {5}
                // brackets the final value.
                AddEquationToLog("{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1}/2 + {8}{1}3{1}/6 + {7}*{8}{1}2{1}/2 = {9}{1}3{1}/6 + {10}*{9}{1}2{1}/2 + {10}{1}3{1}/6 + {9}*{10}{1}2{1}/2 = {5}{11}{5}", items,
                    "Handbook 1 Table 25", EQuationPriority.Low);

            }
            else
            {
                string[] items = { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(247),
                TimesFactor.ToSmartString(DataType.Unitless),
                Nomenclature.DisplayName(656),
                Nomenclature.DisplayName(655),
                weld_d.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                weld_b.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                };
                AddEquationToLog("{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2 + {9}{1}3{1}/6 + {8}*{9}{1}2{1}/2) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2 + {11}{1}3{1}/6 + {10}*{11}{1}2{1}/2) = {5}{12}{5}", items,
                    "Handbook 1 Table 25", EQuationPriority.Low);


            }
        }

        #endregion Private Methods

        public static double Calc(double TimesFactor, double weld_d, double weld_b)
        {
            // The four terms sum to (d + b)³/6. For d = 100 and b = 50 they give 166,666.67 +
            // 250,000 + 20,833.33 + 125,000 = 562,500.
            double result = TimesFactor * (Math.Pow(weld_d, 3) / 6.0 + weld_b * Math.Pow(weld_d, 2) / 2.0 + Math.Pow(weld_b, 3) / 6.0 + weld_d * Math.Pow(weld_b, 2) / 2.0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, weld_d, weld_b, result);
            }

            return result;
           
        }

        public static double Calc(double weld_d, double weld_b)
        {
            double result = Math.Pow(weld_d, 3) / 6.0 + weld_b * Math.Pow(weld_d, 2) / 2.0 + Math.Pow(weld_b, 3) / 6.0 + weld_d * Math.Pow(weld_b, 2) / 2.0;
            if (IsLogginActive())
            {
                // The unscaled overload logs through the same formatter, passing a factor of 1.0.
                WriteToLog(1.0, weld_d, weld_b, result);
            }

            return result;

        }


    }
}

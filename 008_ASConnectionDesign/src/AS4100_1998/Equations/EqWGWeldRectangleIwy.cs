/*
 * Computes the weld-group property about the y axis for a rectangular weld outline as b³/6 +
 * d·b²/2, optionally multiplied by a factor. The parameter order is width then depth, the reverse
 * of the Iwx and Iwp classes, so callers must pass weld_b first. WriteToLog keeps the same order
 * in its item array, so the width value lands in the cubed position of the template. Each Calc
 * overload computes first and logs only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldRectangleIwy : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double weld_b, double weld_d, double Result)
        {
            if (!MustApplyTimesFactor(TimesFactor))
            {
                // Display names are listed width first, then depth, matching the swapped roles
                // relative to EqWGWeldRectangleIwx.
                string[] items = { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(249),
                Nomenclature.DisplayName(655),
                Nomenclature.DisplayName(656),
                weld_b.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                weld_d.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                };
                AddEquationToLog("{6} = {7}{1}3{1}/6 + {8}*{7}{1}2{1}/2 = {9}{1}3{1}/6 + {10}*{9}{1}2{1}/2 = {5}{11}{5}", items,
                    "Handbook 1 Table 25", EQuationPriority.Low);

            }
            else
            {
                string[] items = { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(249),
                TimesFactor.ToSmartString(DataType.Unitless),
                Nomenclature.DisplayName(655),
                Nomenclature.DisplayName(656),
                weld_b.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                weld_d.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                };
                AddEquationToLog("{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2) = {5}{12}{5}", items,
                    "Handbook 1 Table 25", EQuationPriority.Low);


            }
        }

        #endregion Private Methods

        public static double Calc(double TimesFactor, double weld_b, double weld_d)
        {
            // For b = 50 and d = 100: 125,000/6 + 100·2,500/2 = 20,833.33 + 125,000 = 145,833.33.
            // Adding the Iwx result for the same rectangle, 416,666.67, gives the polar value of
            // 562,500.
            double result = TimesFactor * (Math.Pow(weld_b, 3) / 6.0 + weld_d * Math.Pow(weld_b, 2) / 2.0 );
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, weld_b, weld_d, result);
            }

            return result;
           
        }

        public static double Calc(double weld_b, double weld_d)
        {
            double result = Math.Pow(weld_b, 3) / 6.0 + weld_d * Math.Pow(weld_b, 2) / 2.0;
            if (IsLogginActive())
            {
                // Logs through the factor path with 1.0, so the unscaled overload shares one
                // formatter.
                WriteToLog(1.0, weld_b, weld_d, result);
            }

            return result;

        }


    }
}

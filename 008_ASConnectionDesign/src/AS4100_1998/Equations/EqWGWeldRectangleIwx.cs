/*
 * Computes the weld-group property about the x axis for a rectangular weld outline as d³/6 +
 * b·d²/2, where weld_d is depth and weld_b is width, optionally multiplied by a factor. Each Calc
 * overload computes the value and calls WriteToLog only when logging is active. It returns the
 * same result whether or not it was logged. The expression is the depth-dominated half of the
 * polar sum in EqWGWeldRectangleIwp.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldRectangleIwx : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double weld_d, double weld_b, double Result)
        {
            // Taking the factor branch shifts every placeholder after {6} up by one, because the
            // formatted factor occupies index 7.
            if (!MustApplyTimesFactor(TimesFactor))
            {
                string[] items = { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(248),
                Nomenclature.DisplayName(656),
                Nomenclature.DisplayName(655),
                weld_d.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                weld_b.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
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
                Nomenclature.DisplayName(248),
                TimesFactor.ToSmartString(DataType.Unitless),
                Nomenclature.DisplayName(656),
                Nomenclature.DisplayName(655),
                weld_d.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                weld_b.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.WeldLength, "{2}[", "]{2}"),
                };

                AddEquationToLog("{6} = {7} * ({8}{1}3{1}/6 + {9}*{8}{1}2{1}/2) = {7} * ({10}{1}3{1}/6 + {11}*{10}{1}2{1}/2) = {5}{12}{5}", items,
                    "Handbook 1 Table 25", EQuationPriority.Low);


            }
        }

        #endregion Private Methods

        public static double Calc(double TimesFactor, double weld_d, double weld_b)
        {
            // For d = 100 and b = 50: 1,000,000/6 + 50·10,000/2 = 166,666.67 + 250,000 =
            // 416,666.67. A factor of 2 doubles this to 833,333.33.
            double result = TimesFactor * (Math.Pow(weld_d, 3) / 6.0 + weld_b * Math.Pow(weld_d, 2) / 2.0 );
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, weld_d, weld_b, result);
            }

            return result;
           
        }

        public static double Calc(double weld_d, double weld_b)
        {
            // Same expression without scaling. Passing weld_b = 0 leaves just d³/6.
            double result = Math.Pow(weld_d, 3) / 6.0 + weld_b * Math.Pow(weld_d, 2) / 2.0;
            if (IsLogginActive())
            {
                WriteToLog(1.0, weld_d, weld_b, result);
            }

            return result;

        }


    }
}

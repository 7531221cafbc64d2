/*
 * Computes a length as l_1 times l_3 divided by x minus the square root of (d_h²/4 - l_1²),
 * optionally scaled by a factor, and logs it at low priority. l_1 is logged under the same
 * nomenclature entry as the result of EqBasePlateBoltL1. When l_1 comes from that equation, the
 * root simplifies to d_h²/(4x). Each Calc overload evaluates the formula and calls WriteToLog with
 * the finished value only while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateBoltL2 : EqEquation
    {
        /// <summary>
        /// The symbol for l_1 appears twice in each template, in the numerator and under the root.
        /// Its value string is reused in both places the same way.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_1, double l_3, double x, double d_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/({10} - ({11}{1}2{1}/4 - {8}{1}2{1}){1}1/2{1})) = {7} * ({12}*{13}/({14} - ({15}{1}2{1}/4 - {12}{1}2{1}){1}1/2{1})) = {5}{16}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(62),
                                         TimesFactor.ToSmartString(),
                                         NomenclatureBasePlate.DisplayName(61),
                                         NomenclatureBasePlate.DisplayName(63),
                                         NomenclatureBasePlate.DisplayName(113),
                                         NomenclatureBasePlate.DisplayName(44),

                                         l_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         l_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                               "DG7 Sec 10.1",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);

            }
            else
            {
                // Unfactored template. Its indices are one lower than in the factored branch
                // because the factor entry is absent.
                AddEquationToLog("{6} = {7}*{8}/({9} - ({10}{1}2{1}/4 - {7}{1}2{1}){1}1/2{1}) = {11}*{12}/({13} - ({14}{1}2{1}/4 - {11}{1}2{1}){1}1/2{1}) = {5}{15}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(62),
                                         NomenclatureBasePlate.DisplayName(61),
                                         NomenclatureBasePlate.DisplayName(63),
                                         NomenclatureBasePlate.DisplayName(113),
                                         NomenclatureBasePlate.DisplayName(44),

                                         l_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         l_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                               "DG7 Sec 10.1",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);
               
            }
        }

        /// <summary>
        /// Example: d_h 30, l_1 12 (the EqBasePlateBoltL1 result for x 25), x 25 and l_3 40 give
        /// sqrt(225 - 144) = 9, which matches 900/100. The denominator is 25 - 9 = 16, so the
        /// result is 12*40/16 = 30. TimesFactor 0.5 gives 15.
        /// </summary>
        public static double Calc(double TimesFactor, double l_1, double l_3, double x, double d_h)
        {
            // If l_1 exceeds d_h/2, the root is NaN. If x equals the root, the division gives
            // Infinity. Neither case throws.
            double Result = TimesFactor * (l_1 * l_3 / (x - Math.Sqrt((Math.Pow(d_h, 2.0) / 4.0) - (Math.Pow(l_1, 2.0)))));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, l_1, l_3, x, d_h, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unfactored length. It passes 1.0 as the factor for template selection.
        /// </summary>
        public static double Calc(double l_1, double l_3, double x, double d_h)
        {
            double Result = l_1 * l_3 / (x - Math.Sqrt((Math.Pow(d_h, 2.0) / 4.0) - (Math.Pow(l_1, 2.0))));

            if (IsLogginActive())
            {
                WriteToLog(1.0, l_1, l_3, x, d_h, Result);
            }

            return Result;
        }

    }
}

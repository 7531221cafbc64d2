/*
 * Computes a circumferential weld length as π × (r_max + r_min) × (1 + 3R² / (10 + √(4 − 3R²))),
 * optionally times a multiplier. The working is logged under "ASI DG25 Sec. 3.11.5". Both Calc
 * overloads evaluate the expression and then call WriteToLog only if IsLogginActive() is true. The
 * overload without a factor passes 1. Display names come from NomenclatureHSSMitredKnee through
 * the alias, and the radii and result are formatted as lengths while R is unitless.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using NomenclatureHSSMitredKnee = NZSConnectionDesign.NomenclatureHSSMitredKnee;

namespace LanroNex.NZS3404_1997.Equations
{
    public class EqWeldCircunLength : EqEquation
    {
        /// <summary>
        /// ASI DG25 Sec. 3.11.5
        /// </summary>
        public static double Calc(double TimesFactor, double r_max, double r_min, double R)
        {
            // Example: factor 1 and r_max = r_min = 50. With R = 0 the bracket is 1, so the result
            // is π × 100 ≈ 314.16. With R = 1 the bracket is 1 + 3/11 ≈ 1.2727, so the result ≈
            // 399.84. When R² exceeds 4/3, the square root argument is negative, Math.Sqrt returns
            // NaN, and the result is NaN.
            var Result = TimesFactor * (Math.PI * (r_max + r_min) * (1 + 3 * (System.Math.Pow(R, 2) / (10 + System.Math.Sqrt(4 - 3 * (System.Math.Pow(R, 2)))))));

            // Log
            if (IsLogginActive())
                WriteToLog(TimesFactor, r_max, r_min, R, Result);

            return Result;
        }

        /// <summary>
        /// This is the same expression without the multiplier.
        /// </summary>
        public static double Calc(double r_max, double r_min, double R)
        {
            var Result = Math.PI * (r_max + r_min) * (1 + 3 * (System.Math.Pow(R, 2) / (10 + System.Math.Sqrt(4 - 3 * (System.Math.Pow(R, 2))))));

            // Log
            if (IsLogginActive()) WriteToLog(1, r_max, r_min, R, Result);

            return Result;
        }

        /// <summary>
        /// {6} = {7} * (π*({8} + {9})*(1 + 3*({10}^2/(10 + (4−3*{10}^2)^(1/2))))) = {7} * (π*({11} + {12})*(1 + 3*({13}^2/(10 + (4−3*{13}^2)^(1/2))))) = {5}{14}{5}
        /// </summary>
        private static void WriteToLog(double TimesFactor, double r_max, double r_min, double R, double Result)
        {
            // In both templates {10} or {9} (the R symbol) and {13} or {12} (its value) each
            // appear twice, because R occurs twice in the formula. Editing one occurrence without
            // the other would print an inconsistent expression.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entry 7 is the factor. Entries 11–13 are r_max, r_min and R, and entry 14 is the
                // resulting length.
                AddEquationToLog(@"{6} = {7} * (π*({8} + {9})*(1 + 3*{10}{1}2{1}/(10 + (4 - 3*{10}{1}2{1}){1}1/2{1}))) = {7} * (π*({11} + {12})*(1 + 3*{13}{1}2{1}/(10 + (4 - 3*{13}{1}2{1}){1}1/2{1}))) = {5}{14}{5}",
                                 new string[]
                                 {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureHSSMitredKnee.DisplayName(36), // 6
                                 TimesFactor.ToSmartString(DataType.Unitless), // 7
                                 NomenclatureHSSMitredKnee.DisplayName(39), // 8
                                 NomenclatureHSSMitredKnee.DisplayName(40), // 9
                                 NomenclatureHSSMitredKnee.DisplayName(41), // 10
                                 r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                                 r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 12
                                 R.ToSmartString(DataType.Unitless), // 13
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 14
                                 },
                                 "ASI DG25 Sec. 3.11.5",
                                 EQuationPriority.Low
                    );
            }
            else
            {

                // Without the factor the indices drop by one, so the values are 10–13.
                AddEquationToLog(@"{6} = π*({7} + {8})*(1 + 3*{9}{1}2{1}/(10 + (4 - 3*{9}{1}2{1}){1}1/2{1})) = π*({10} + {11})*(1 + 3*{12}{1}2{1}/(10 + (4 - 3*{12}{1}2{1}){1}1/2{1})) = {5}{13}{5}",
                                 new string[]
                                 {
                                 "~*s~",
                                 "~*S~",
                                 "~Unit1~",
                                 "~symbol~",
                                 "~*I~",
                                 "~*B~",
                                 NomenclatureHSSMitredKnee.DisplayName(36), // 6
                                 NomenclatureHSSMitredKnee.DisplayName(39), // 7
                                 NomenclatureHSSMitredKnee.DisplayName(40), // 8
                                 NomenclatureHSSMitredKnee.DisplayName(41), // 9
                                 r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 10
                                 r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), // 11
                                 R.ToSmartString(DataType.Unitless), // 12
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") // 13
                                 },
                                 "ASI DG25 Sec. 3.11.5",
                                 EQuationPriority.Low
                                 );

            }
        }
    }
}

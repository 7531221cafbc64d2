/*
 * Computes f_3 as (1/(2·k_1plate))·(k_3 + √(k_3² − 4·k_1plate)), optionally scaled by a times
 * factor, and logs the formula when logging is active. When k_1plate is positive, this is the
 * larger root of k_1plate·x² − k_3·x + 1 = 0. Its inputs are logged under entries 339 and 341, the
 * entries EqEndPlateCSCHSk1Factor and EqEndPlateCSCHSk3Factor use for their results. Its result
 * entry 208 is the f_3 shown by both resistance equations. Both overloads compute before logging.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005.Equations;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSCHSf3Factor : EqEquation
    {
        /// <summary>
        /// The square root is written as an exponent of 0.5 between {1} tokens, which matches the
        /// Math.Pow(..., 0.5) call in Calc.
        /// </summary>
        static void WriteToLog(double TimesFactor, double k_1plate, double k_3, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((1.0/(2.0*{8}))*({9} + (({9}){1}2{1} - 4.0*{8}){1}0.5{1})) = {7} * ((1.0/(2.0*{10}))*({11} + (({11}){1}2{1} - 4.0*{10}){1}0.5{1})) = {5}{12}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(208),

                TimesFactor.ToSmartString(DataType.UNITLESS_RATIO),

                EquationNomenclatureAISC360.DisplayName(339),
                EquationNomenclatureAISC360.DisplayName(341),
                k_1plate.ToSmartString(DataType.UNITLESS_RATIO),
                k_3.ToSmartString(DataType.UNITLESS_RATIO),
                Result.ToSmartString(DataType.UNITLESS_RATIO)
                }, "DG. 24 p.52", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = (1.0/(2.0*{7}))*({8} + (({8}){1}2{1} - 4.0*{7}){1}0.5{1}) = (1.0/(2.0*{9}))*({10} + (({10}){1}2{1} - 4.0*{9}){1}0.5{1}) = {5}{11}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(208),
                EquationNomenclatureAISC360.DisplayName(339),
                EquationNomenclatureAISC360.DisplayName(341),
                k_1plate.ToSmartString(DataType.UNITLESS_RATIO),
                k_3.ToSmartString(DataType.UNITLESS_RATIO),
                Result.ToSmartString(DataType.UNITLESS_RATIO)
                }, "DG. 24 p.52", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double k_1plate, double k_3)
        {
            // Example: k_1plate = 0.4 and k_3 = 2.4 give 5.76 − 1.6 = 4.16, whose root is ≈ 2.040.
            // The sum is ≈ 4.440, and dividing by 0.8 gives ≈ 5.55. When k_3 is k_1plate + 2, the
            // radicand equals k_1plate² + 4 and stays positive. Otherwise a negative radicand
            // makes Math.Pow return NaN, and k_1plate = 0 gives an infinite or NaN result instead
            // of throwing.
            double Result = TimesFactor * (1.0 / (2 * k_1plate) * (k_3 + Math.Pow(Math.Pow(k_3, 2) - 4 * k_1plate, 0.5)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, k_1plate, k_3, Result);
            }

            return Result;
        }

        public static double Calc(double k_1plate, double k_3)
        {
            double Result = 1.0 / (2 * k_1plate) * (k_3 + Math.Pow(Math.Pow(k_3, 2) - 4 * k_1plate, 0.5));

            if (IsLogginActive())
            {
                WriteToLog(1.0, k_1plate, k_3, Result);
            }

            return Result;
        }
    }
}

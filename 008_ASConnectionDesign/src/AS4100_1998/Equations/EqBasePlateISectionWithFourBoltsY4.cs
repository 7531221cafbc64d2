/*
 * Computes a length as the square root of (b_fc1 − d_h) × b_fc1 / 2, optionally scaled by a
 * factor, and writes the working to the equation log when logging is active. Each Calc overload
 * evaluates the expression first. It then hands the inputs and the result to WriteToLog, which
 * chooses one of two templates depending on whether the factor is to be shown.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateISectionWithFourBoltsY4 : EqEquation
    {
        /// <summary>
        /// Both templates print the formula twice, first with display names and then with formatted
        /// values, and end with the result. Array entries 0–5 fill {0}–{5}, so {1} brackets the 1/2
        /// power and {5} brackets the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double d_h, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ((({8} - {9})*{8}/2){1}1/2{1}) = {7} * ((({10} - {11})*{10}/2){1}1/2{1}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(120),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(29),
                        NomenclatureBasePlate.DisplayName(44),
                        b_fc1.ToSmartString(DataType.Length),
                        d_h.ToSmartString(DataType.Length),
                        Result.ToSmartString(DataType.Length)
                    },
                    Reference: "DG7 Sec 10.1");
            }
            else
            {
                // Without the factor, every later placeholder index drops by one, so the array
                // order must stay in step with the numbers in this string.
                EqEquation.AddEquationToLog("{6} = (({7} - {8})*{7}/2){1}1/2{1} = (({9} - {10})*{9}/2){1}1/2{1} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(120),
                        NomenclatureBasePlate.DisplayName(29),
                        NomenclatureBasePlate.DisplayName(44),
                        b_fc1.ToSmartString(DataType.Length),
                        d_h.ToSmartString(DataType.Length),
                        Result.ToSmartString(DataType.Length)
                    },
                    Reference: "DG7 Sec 10.1");
            }
        }

        public static double Calc( double TimesFactor, double b_fc1, double d_h)
        {
            // Example: b_fc1 = 200 and d_h = 20 give sqrt(180 × 200 / 2) = sqrt(18000) ≈ 134.2,
            // which is then multiplied by the factor. If d_h exceeds b_fc1 the product is negative
            // and Math.Sqrt returns NaN.
            var result = TimesFactor * Math.Sqrt((b_fc1 - d_h) * b_fc1 / 2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fc1, d_h, result);

            return result;
        }

        /// <summary>
        /// Unscaled form; it passes 1 as the factor so WriteToLog still decides which template to
        /// use.
        /// </summary>
        public static double Calc(double b_fc1, double d_h)
        {
            var result = Math.Sqrt((b_fc1 - d_h) * b_fc1 / 2);

            if (IsLogginActive())
                WriteToLog(1, b_fc1, d_h, result);

            return result;
        }
    }
}

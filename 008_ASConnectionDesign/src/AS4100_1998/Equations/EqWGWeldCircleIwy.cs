/*
 * Computes π·d³/8 for a weld diameter, the same expression and values as the x-axis circle class,
 * with an optional times factor. It writes the worked equation to the equation log only when
 * logging is active. Calc computes first, then hands the inputs and the result to WriteToLog,
 * which selects a template with or without the factor. Logging never alters the returned value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldCircleIwy : EqEquation 
    {
        #region Logging Methods
        private static void WriteToLog(double TimesFactor, double weld_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this template the factor occupies {7}, so the symbol, the diameter and the
                // result shift to {8}, {9} and {10}. The array order must follow those indices.
                AddEquationToLog("{6} = {7} * (π*{8}{1}3{1}/8) = {7} * (π*{9}{1}3{1}/8) = {5}{10}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                    "~Unit1~",

                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",

                                                "eI_wy",
                                                TimesFactor.ToSmartString(DataType.None), 
                                                "eline_69",
                                                weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}") },
                                 "ASI Handbook 1 Table 25", EQuationPriority.Medium);

            }
            else
            {
                // With no factor entry in the array, the symbol is {7}, the diameter {8} and the
                // result {9}.
                AddEquationToLog("{6} = π*{7}{1}3{1}/8 = π*{8}{1}3{1}/8 = {5}{9}{5}",
                                 new string[] { "~*s~",
                                                "~*S~",
                                                    "~Unit1~",

                                                "~symbol~",
                                                "~*I~",
                                                "~*B~",

                                                "eI_wy",
                                                "eline_69",
                                                weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}") },
                                 "ASI Handbook 1 Table 25", EQuationPriority.Medium);
            }
        }
        #endregion
        /// <summary>
        /// Applies the times factor and the given equation
        /// </summary>
        public static double Calc(double TimesFactor, double weld_d)
        {
            // Example: weld_d = 50 gives π·125,000/8 ≈ 49,087, and a factor of 4 gives ≈ 196,350.
            double result = TimesFactor * (Math.PI * Math.Pow(weld_d, 3) / 8);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, weld_d, result);
            }

            return result;
        }

        /// <summary>
        /// Applies the given equation
        /// </summary>
        public static double Calc(double weld_d)
        {
            double result = Math.PI * Math.Pow(weld_d , 3) / 8;

            if (IsLogginActive())
            {
                // The overload without a factor logs 1 as the factor, so the logged value equals
                // the plain expression.
                WriteToLog(1, weld_d, result);
            }

            return result;
        }

    }
}

/*
 * Computes an average weld stress from an axial stress f_a, a bending stress f_b and a shear
 * stress f_v, with an optional TimesFactor that scales the whole result. Each Calc evaluates the
 * formula once and then, only when IsLogginActive() is true, hands the inputs and the finished
 * Result to WriteCalcToLog. No state is kept between calls, so the overloads can be used in any
 * order.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Average weld stress along the gusset edge, 0.5*(((f_a - f_b)^2 + f_v^2)^0.5 + ((f_a + f_b)^2 +
    /// f_v^2)^0.5), beside EqGussetPlatePeakStressOnWeld. Example: f_a = 3, f_b = 1, f_v = 0 give 3.
    /// </summary>
    public class EqGussetPlateAverageStressOnWeld : EqEquation
    {
        /// <summary>
        /// Format indices 0 to 5 refer to the six fixed tokens at the start of each array; from
        /// index 6 on come the result symbol, the input symbols, the substituted values and the
        /// result, so adding an input means renumbering every later placeholder in both strings.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double f_a, double f_b, double f_v, double Result)
        {
            // MustApplyTimesFactor chooses between text that shows the factor as a leading
            // multiplier and text without it; the Result passed in is logged either way.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*((({8} - {9}){1}2{1} + {10}{1}2{1}){1}0.5{1} + (({8} + {9}){1}2{1} + {10}{1}2{1}){1}0.5{1})) = {7} * (0.5*((({11} - {12}){1}2{1} + {13}{1}2{1}){1}0.5{1} + (({11} + {12}){1}2{1} + {13}{1}2{1}){1}0.5{1})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("f_avg"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("f_a"), Nomenclature.DisplayName("f_b"), Nomenclature.DisplayName("f_v"), f_a.ToSmartString(DataType.Unitless), f_b.ToSmartString(DataType.Unitless), f_v.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "AISC Manual Part 13", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.5*((({7} - {8}){1}2{1} + {9}{1}2{1}){1}0.5{1} + (({7} + {8}){1}2{1} + {9}{1}2{1}){1}0.5{1}) = 0.5*((({10} - {11}){1}2{1} + {12}{1}2{1}){1}0.5{1} + (({10} + {11}){1}2{1} + {12}{1}2{1}){1}0.5{1}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("f_avg"), Nomenclature.DisplayName("f_a"), Nomenclature.DisplayName("f_b"), Nomenclature.DisplayName("f_v"), f_a.ToSmartString(DataType.Unitless), f_b.ToSmartString(DataType.Unitless), f_v.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "AISC Manual Part 13", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double f_a, double f_b, double f_v)
        {
            // The sign of f_b does not matter, since negating it swaps the two roots; with f_b = 0
            // both roots equal sqrt(f_a^2 + f_v^2), e.g. f_a = 3, f_v = 4 give 5.
            double Result = TimesFactor * (0.5 * (Math.Sqrt(Math.Pow(f_a - f_b, 2.0) + Math.Pow(f_v, 2.0)) + Math.Sqrt(Math.Pow(f_a + f_b, 2.0) + Math.Pow(f_v, 2.0))));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, f_a, f_b, f_v, Result);
            return Result;
        }

        /// <summary>
        /// Passes 1.0 as the factor to the log writer only; the returned value is never scaled.
        /// </summary>
        public static double Calc(double f_a, double f_b, double f_v)
        {
            double Result = 0.5 * (Math.Sqrt(Math.Pow(f_a - f_b, 2.0) + Math.Pow(f_v, 2.0)) + Math.Sqrt(Math.Pow(f_a + f_b, 2.0) + Math.Pow(f_v, 2.0)));
            if (IsLogginActive())
                WriteCalcToLog(1.0, f_a, f_b, f_v, Result);
            return Result;
        }
    }
}

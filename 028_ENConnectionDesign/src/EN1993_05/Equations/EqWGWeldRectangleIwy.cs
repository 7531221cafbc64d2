/*
 * Computes the second moment about y of a rectangular weld group of unit throat, b^2(3d + b)/6,
 * optionally scaled by a factor, and logs the substitution when logging is active. Its parameters
 * are width then depth, the reverse of EqWGWeldRectangleIwx. The two classes share one formula
 * with b and d exchanged, so the argument order picks the axis.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Second moment of a rectangular weld group about y, b^2 (3d + b)/6.
    /// </summary>
    public class EqWGWeldRectangleIwy : EqEquation
    {
        /// <summary>
        /// In the factored format the width name and value sit at {8} and {10} and each appears
        /// twice, since b occurs twice in the formula.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}{1}2.0{1}*(3.0*{9} + {8})/6.0) = {7} * ({10}{1}2.0{1}*(3.0*{11} + {10})/6.0) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1070), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(39), Nomenclature.DisplayName(92), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}{1}2.0{1}*(3.0*{8} + {7})/6.0 = {9}{1}2.0{1}*(3.0*{10} + {9})/6.0 = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1070), 
                        Nomenclature.DisplayName(39), Nomenclature.DisplayName(92), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The width dominates here: doubling b to 200 with d = 200 gives 40000 * 800 / 6 = 5.33e6.
        /// </summary>
        public static double Calc(double TimesFactor, double b, double d)
        {
            // For example, b = 100 and d = 200 give 10000 * 700 / 6 = 1.17e6.
            double result = TimesFactor * (Math.Pow(b, 2.0) * (3.0 * d + b) / 6.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, b, d, result);
            return result;
        }

        /// <summary>
        /// b = 0 gives 0 whatever d is.
        /// </summary>
        public static double Calc(double b, double d)
        {
            double result = Math.Pow(b, 2.0) * (3.0 * d + b) / 6.0;
            if (IsLogginActive()) WriteToLog(1, b, d, result);
            return result;
        }
    }
}

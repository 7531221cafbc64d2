/*
 * Computes the annular bearing area under an anchor head, optionally scaled: head diameter squared
 * minus shank diameter squared, times pi/4. Calc evaluates the area first. While logging is
 * active, WriteCalcToLog then records it, citing EN 1992-4.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Bearing area of the anchor head, pi/4*(d_h^2 - d^2). Example: d_h = 40, d = 20 give 942.48.
    /// </summary>
    public class EqFastenerBearingArea : EqEquation
    {
        /// <summary>
        /// The logged π is literal text, while the arithmetic uses Math.PI.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double d_h, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (π/4*({8}{1}2{1} - {9}{1}2{1})) = {7} * (π/4*({10}{1}2{1} - {11}{1}2{1})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_h"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("d_h"), Nomenclature.DisplayName("d"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = π/4*({7}{1}2{1} - {8}{1}2{1}) = π/4*({9}{1}2{1} - {10}{1}2{1}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_h"), Nomenclature.DisplayName("d_h"), Nomenclature.DisplayName("d"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double d_h, double d)
        {
            // A shank diameter larger than the head gives a negative area, since no check is made.
            // Example: d_h = 30, d = 16 give 0.7854*(900 - 256) = 505.8; a factor of 2 gives
            // 1011.6.
            double Result = TimesFactor * (Math.PI / 4.0 * (Math.Pow(d_h, 2.0) - Math.Pow(d, 2.0)));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, d_h, d, Result);
            return Result;
        }

        public static double Calc(double d_h, double d)
        {
            // Unscaled version, logging with 1.0.
            double Result = Math.PI / 4.0 * (Math.Pow(d_h, 2.0) - Math.Pow(d, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(1.0, d_h, d, Result);
            return Result;
        }
    }
}

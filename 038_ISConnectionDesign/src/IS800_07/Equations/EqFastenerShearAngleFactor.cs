/*
 * Computes the shear load-angle factor from an angle in radians, optionally scaled by TimesFactor.
 * The result is fixed before logging, and the log shows alpha_V as a unitless number.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// psi_alpha,V = (1/(cos(alpha_V)^2 + (0.5*sin(alpha_V))^2))^0.5, at least 1; alpha_V in radians.
    /// Example: alpha_V = pi/2 gives 2.
    /// </summary>
    public class EqFastenerShearAngleFactor : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double alpha_V, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max((1/(cos({8}){1}2{1} + (0.5*sin({8})){1}2{1})){1}0.5{1}, 1.0)) = {7} * (Max((1/(cos({9}){1}2{1} + (0.5*sin({9})){1}2{1})){1}0.5{1}, 1.0)) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_alphaV"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("alpha_V"), alpha_V.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Max((1/(cos({7}){1}2{1} + (0.5*sin({7})){1}2{1})){1}0.5{1}, 1.0) = Max((1/(cos({8}){1}2{1} + (0.5*sin({8})){1}2{1})){1}0.5{1}, 1.0) = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_alphaV"), Nomenclature.DisplayName("alpha_V"), alpha_V.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double alpha_V)
        {
            // The bracket equals 1 - 0.75*sin²(alpha_V), which lies between 0.25 and 1, so the
            // root already lies between 1 and 2; Math.Max only holds the floor of 1 against
            // rounding. Example: alpha_V = π/3 gives 0.25 + 0.1875 = 0.4375 and a root of about
            // 1.512.
            double Result = TimesFactor * (Math.Max(Math.Sqrt(1.0 / (Math.Pow(Math.Cos(alpha_V), 2.0) + Math.Pow(0.5 * Math.Sin(alpha_V), 2.0))), 1.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, alpha_V, Result);
            return Result;
        }

        public static double Calc(double alpha_V)
        {
            // Math.Cos and Math.Sin read alpha_V as radians; alpha_V = 0 or π gives 1, and the
            // value repeats every π.
            double Result = Math.Max(Math.Sqrt(1.0 / (Math.Pow(Math.Cos(alpha_V), 2.0) + Math.Pow(0.5 * Math.Sin(alpha_V), 2.0))), 1.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, alpha_V, Result);
            return Result;
        }
    }
}

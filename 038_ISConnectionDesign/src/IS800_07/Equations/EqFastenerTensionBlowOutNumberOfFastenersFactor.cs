/*
 * Computes the group factor psi_g,Nb = sqrt(n) + (1 - sqrt(n))*s_1/(4*c_1), raised to at least 1
 * and optionally scaled by TimesFactor. The result is one of the psi factors passed to the
 * characteristic blow-out resistance. Both Calc overloads compute first and log through
 * WriteCalcToLog only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Group factor psi_g,Nb = n^0.5 + (1 - n^0.5)*s_1/(4*c_1), at least 1. Example: n = 4, s_1 = 100,
    /// c_1 = 50 give 2 - 0.5 = 1.5.
    /// </summary>
    public class EqFastenerTensionBlowOutNumberOfFastenersFactor : EqEquation
    {
        /// <summary>
        /// Both templates repeat the n name and value twice, once per square-root term, so {8} or
        /// {7} and {11} or {10} are each used twice.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double n, double s_1, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max({8}{1}0.5{1} + (1 - {8}{1}0.5{1})*{9}/(4.0*{10}), 1.0)) = {7} * (Max({11}{1}0.5{1} + (1 - {11}{1}0.5{1})*{12}/(4.0*{13}), 1.0)) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_gNb"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("s_1"), Nomenclature.DisplayName("c_1"), n.ToSmartString(DataType.Unitless), s_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Max({7}{1}0.5{1} + (1 - {7}{1}0.5{1})*{8}/(4.0*{9}), 1.0) = Max({10}{1}0.5{1} + (1 - {10}{1}0.5{1})*{11}/(4.0*{12}), 1.0) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_gNb"), Nomenclature.DisplayName("n"), Nomenclature.DisplayName("s_1"), Nomenclature.DisplayName("c_1"), n.ToSmartString(DataType.Unitless), s_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.8", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double n, double s_1, double c_1)
        {
            // Trace with n = 4, s_1 = 100, c_1 = 50: sqrt gives 2, and (1 - 2)*100/200 = -0.5, so
            // the result is 1.5. Once s_1 reaches 4*c_1 the sum falls to 1 or below and Max holds
            // it at 1. When n = 1, the result is always 1.
            double Result = TimesFactor * (Math.Max(Math.Sqrt(n) + (1.0 - Math.Sqrt(n)) * s_1 / (4.0 * c_1), 1.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, n, s_1, c_1, Result);
            return Result;
        }

        /// <summary>
        /// Plain form; it logs with factor 1.0.
        /// </summary>
        public static double Calc(double n, double s_1, double c_1)
        {
            double Result = Math.Max(Math.Sqrt(n) + (1.0 - Math.Sqrt(n)) * s_1 / (4.0 * c_1), 1.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, n, s_1, c_1, Result);
            return Result;
        }
    }
}

/*
 * Computes the shell spalling factor from the embedment depth, rising linearly from 0.5 and capped
 * at 1, and logs it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// psi_re,N = 0.5 + h_ef/(200 mm), at most 1. Example: h_ef = 60 mm gives 0.8.
    /// </summary>
    public class EqFastenerTensionShellSpallingFactor : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(0.5 + {8}/200, 1.0)) = {7} * (Min(0.5 + {9}/200, 1.0)) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_reN"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_ef"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min(0.5 + {7}/200, 1.0) = Min(0.5 + {8}/200, 1.0) = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("psi_reN"), Nomenclature.DisplayName("h_ef"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_ef)
        {
            // The 200 mm is converted through the global length unit, so h_ef must be in that same
            // unit system and the ratio comes out unitless. Example: h_ef = 100 mm gives 0.5 + 0.5
            // = 1.0, and any deeper anchor also gives 1.0. The cap applies before the multiplier,
            // so a factor above 1 can push the result past 1.
            double Result = TimesFactor * (Math.Min(0.5 + h_ef / (200.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm), 1.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_ef, Result);
            return Result;
        }

        public static double Calc(double h_ef)
        {
            // Depth zero gives 0.5. No lower bound is applied, so a negative depth gives less than
            // 0.5.
            double Result = Math.Min(0.5 + h_ef / (200.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm), 1.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_ef, Result);
            return Result;
        }
    }
}

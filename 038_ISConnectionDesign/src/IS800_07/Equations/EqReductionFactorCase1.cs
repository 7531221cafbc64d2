/*
 * Returns the constant web reduction factor omega = 1, optionally multiplied by TimesFactor. The
 * parameterless Calc and the factor Calc both log through WriteCalcToLog when logging is active.
 * Choosing this case over the other beta ranges is left to the caller, since no beta is passed in.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Web reduction factor omega = 1 for 0 <= beta <= 0.5 (EN 1993-1-8 Table 6.3).
    /// </summary>
    public class EqReductionFactorCase1 : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double Result)
        {
            // The factored template shows only the factor and the literal 1.0, because the case
            // has no input symbols.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("omega"), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 Table 6.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1.0 = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("omega"), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 Table 6.3", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor 0.9 gives 0.9.
            double Result = TimesFactor * (1.0);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, Result);
            return Result;
        }

        public static double Calc()
        {
            double Result = 1.0;
            if (IsLogginActive())
                WriteCalcToLog(1.0, Result);
            return Result;
        }
    }
}

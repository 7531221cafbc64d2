/*
 * Returns the constant shear lag factor of one, scaled by an optional factor, and logs it when
 * logging is active. No geometry enters. The log templates hold only the constant, the result and,
 * when MustApplyTimesFactor asks for it, the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Shear lag factor where every element of the section is connected, U = 1 (Case 1).
    /// </summary>
    public class EqShearLagCaseI : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("U"), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "AISC 360 Table D3.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1.0 = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("U"), Result.ToSmartString(DataType.Unitless) }, "AISC 360 Table D3.1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor)
        {
            // The factor is the only thing that moves U away from one; a factor of 0.85 gives
            // 0.85.
            double Result = TimesFactor * (1.0);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, Result);
            return Result;
        }

        public static double Calc()
        {
            // Always 1.0. It is logged with a factor of 1.0 through the same writer.
            double Result = 1.0;
            if (IsLogginActive())
                WriteCalcToLog(1.0, Result);
            return Result;
        }
    }
}

/*
 * Returns the constant plate buckling reduction factor rho = 1, optionally multiplied by
 * TimesFactor. Both overloads log through WriteCalcToLog when logging is active. Checking the
 * slenderness limit is left to the caller, since lambda_p is not passed in.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Plate buckling reduction rho = 1 for lambda_p <= 0.72 (EN 1993-1-8 6.2.6.2).
    /// </summary>
    public class EqReductionFactorPlateBuckling1 : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double Result)
        {
            // There are no input symbols, so the factored template shows only the factor and the
            // literal 1.0.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("rho"), TimesFactor.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 6.2.6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1.0 = {5}{7}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("rho"), Result.ToSmartString(DataType.Unitless) }, "EN 1993-1-8 6.2.6.2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor 0.8 gives 0.8.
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

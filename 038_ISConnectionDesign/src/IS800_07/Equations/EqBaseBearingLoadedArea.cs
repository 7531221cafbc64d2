/*
 * Multiplies the plate length by its width, optionally scaled by a factor, and writes the working
 * to the calculation log only while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Loaded area of the base plate on the concrete, A_1 = L*B. Example: 400 by 300 gives 120000.
    /// </summary>
    public class EqBaseBearingLoadedArea : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double L, double B, double Result)
        {
            // The factor form wraps the product in brackets after the factor; the lengths are
            // formatted as Length and the result as Area, which sets the units shown.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_1"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("L"), Nomenclature.DisplayName("B"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 7.4.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_1"), Nomenclature.DisplayName("L"), Nomenclature.DisplayName("B"), L.ToSmartString(DataType.Length, "{2}[", "]{2}"), B.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 7.4.1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double L, double B)
        {
            // Example: a factor of 0.5 with 400 by 300 gives 0.5 * 120000 = 60000. A zero or
            // negative side is not rejected.
            double Result = TimesFactor * (L * B);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, L, B, Result);
            return Result;
        }

        public static double Calc(double L, double B)
        {
            // The same product without a factor; the log call passes 1.0 as the factor.
            double Result = L * B;
            if (IsLogginActive())
                WriteCalcToLog(1.0, L, B, Result);
            return Result;
        }
    }
}

/*
 * Computes lambda = 2*X^0.5/(1 + (1 - X)^0.5) and caps it at 1. When logging is active, it records
 * the step under AISC DG1 Sec 3.1.2. Both overloads compute the value first, then log the inputs
 * and result, and the one-argument form logs with a factor of 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// lambda = 2*X^0.5/(1 + (1 - X)^0.5), at most 1. Example: X = 0.75 gives 1.1547, held at 1; X = 0.5
    /// gives 0.8284.
    /// </summary>
    public class EqCantileverVarLambda : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double X, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(2.0*{8}{1}0.5{1}/(1.0 + (1.0 - {8}){1}0.5{1}), 1.0)) = {7} * (Min(2.0*{9}{1}0.5{1}/(1.0 + (1.0 - {9}){1}0.5{1}), 1.0)) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("lambda"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("X"), X.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min(2.0*{7}{1}0.5{1}/(1.0 + (1.0 - {7}){1}0.5{1}), 1.0) = Min(2.0*{8}{1}0.5{1}/(1.0 + (1.0 - {8}){1}0.5{1}), 1.0) = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("lambda"), Nomenclature.DisplayName("X"), X.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double X)
        {
            // The cap comes before the factor, so factor 0.9 with X = 0.75 gives 0.9*1 = 0.9.
            double Result = TimesFactor * (Math.Min(2.0 * Math.Sqrt(X) / (1.0 + Math.Sqrt(1.0 - X)), 1.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, X, Result);
            return Result;
        }

        public static double Calc(double X)
        {
            // X = 0.64 gives exactly 1.6/1.6 = 1, and X = 0 gives 0. X must lie within 0 to 1;
            // outside that range a square root is NaN, and Math.Min passes the NaN through instead
            // of capping it.
            double Result = Math.Min(2.0 * Math.Sqrt(X) / (1.0 + Math.Sqrt(1.0 - X)), 1.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, X, Result);
            return Result;
        }
    }
}

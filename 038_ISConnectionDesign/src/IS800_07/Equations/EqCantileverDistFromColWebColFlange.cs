/*
 * Computes lambda*(d*b_f)^0.5/4, the cantilever measured inside the column profile from its depth
 * d and flange width b_f. When logging is active, it records the step under AISC DG1 Sec 3.1.2.
 * Both overloads compute first and log second, and the factor-free form logs with 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Cantilever inside the column profile, lambda*(d*b_f)^0.5/4. Example: lambda = 1, d = 400, b_f
    /// = 100 give 50.
    /// </summary>
    public class EqCantileverDistFromColWebColFlange : EqEquation
    {
        /// <summary>
        /// The displayed symbol is lambda_n while the input is labelled lambda, so the report
        /// distinguishes the result from the coefficient.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double lambda, double d, double b_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9}*{10}){1}0.5{1}/4.0) = {7} * ({11}*({12}*{13}){1}0.5{1}/4.0) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("lambda_n"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("lambda"), Nomenclature.DisplayName("d"), Nomenclature.DisplayName("b_f"), lambda.ToSmartString(DataType.Unitless), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*({8}*{9}){1}0.5{1}/4.0 = {10}*({11}*{12}){1}0.5{1}/4.0 = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("lambda_n"), Nomenclature.DisplayName("lambda"), Nomenclature.DisplayName("d"), Nomenclature.DisplayName("b_f"), lambda.ToSmartString(DataType.Unitless), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double lambda, double d, double b_f)
        {
            // d = 300, b_f = 300 and lambda = 1 give 300/4 = 75. A negative product d*b_f makes
            // Math.Sqrt return NaN, and that NaN is returned.
            double Result = TimesFactor * (lambda * Math.Sqrt(d * b_f) / 4.0);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, lambda, d, b_f, Result);
            return Result;
        }

        public static double Calc(double lambda, double d, double b_f)
        {
            // Lambda scales the result linearly: lambda 0.8 with d = 400 and b_f = 100 gives
            // 0.8*200/4 = 40.
            double Result = lambda * Math.Sqrt(d * b_f) / 4.0;
            if (IsLogginActive())
                WriteCalcToLog(1.0, lambda, d, b_f, Result);
            return Result;
        }
    }
}

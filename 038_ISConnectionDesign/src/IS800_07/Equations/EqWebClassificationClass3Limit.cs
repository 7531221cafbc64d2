/*
 * Returns the web class 3 slenderness limit, 126 times epsilon, optionally multiplied by a factor.
 * When logging is active it records the worked formula. Calc computes the value before calling
 * WriteCalcToLog, so whether logging is on has no effect on the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Class 3 limit for a web: 126*epsilon from Table 2. Example: epsilon 1.0 gives 126.
    /// </summary>
    public class EqWebClassificationClass3Limit : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double epsilon, double Result)
        {
            // The coefficient 126.0 appears as literal text in both templates as well as in Calc.
            // All three places must change together for the log to match the computed value.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (126.0*{8}) = {7} * (126.0*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Limit"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("epsilon"), epsilon.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "Table 2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 126.0*{7} = 126.0*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Limit"), Nomenclature.DisplayName("epsilon"), epsilon.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Unitless) }, "Table 2", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double epsilon)
        {
            // Example: factor 0.9, epsilon 0.8 give 0.9*100.8 = 90.72. A negative epsilon passes
            // straight through, since nothing here checks it.
            double Result = TimesFactor * (126.0 * epsilon);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, epsilon, Result);
            return Result;
        }

        /// <summary>
        /// Factor-free overload. It logs with 1.0 so the same writer serves both forms.
        /// </summary>
        public static double Calc(double epsilon)
        {
            double Result = 126.0 * epsilon;
            if (IsLogginActive())
                WriteCalcToLog(1.0, epsilon, Result);
            return Result;
        }
    }
}

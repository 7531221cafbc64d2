/*
 * Provides a limit on a web depth-to-thickness ratio, with a boolean Condition choosing between
 * two formulas. The true branch is 70 times epsilon squared and the false branch is 40 times
 * epsilon. Condition does not select a formula itself; the caller uses its result to decide
 * between CalcTrue and CalcFalse. Each method computes its value, logs it at high priority when
 * logging is active, and returns it. Both CalcTrue and CalcFalse come in a factored and an
 * unfactored overload.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// The EqColumnDepthOfWebToThicknessRatioForFinPlate class, contains the methods that calculate the maximum depth of web to thickness ratio, for the fin plates. 
    /// </summary>
    public class EqColumnDepthOfWebToThicknessRatioForFinPlate : EqEquation
    {
        /// <summary>
        /// Writes the condition as the ratio symbol followed by the boolean result, with an empty
        /// reference and high priority.
        /// </summary>
        private static void WriteConditionToLog(bool IsColumnSectionCHS, bool Result)
        {
            /* e.g. "c/t* ® TRUE" */
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new[]{
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",      //0, 1, 2, 3, 4, 5
                    Nomenclature.DisplayName(262),          // 6
                    IsColumnSectionCHS.ToString(), // 7
                    Convert.ToString(Result)}, "", EQuationPriority.High);                            // 8
        }
        /// <summary>
        /// Logs the squared-epsilon formula; the factored template wraps it in parentheses after
        /// the factor, and the exponent 2 is written into the template between slot-1 tokens.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (70*{8}{1}2{1}) = {7} * (70*{9}{1}2{1}) = {5}{10}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(89),          // 6
                        TimesFactor.ToSmartString(),                  // 7
                        Nomenclature.DisplayName(136),       // 8
                        epsilon.ToSmartString(),                        // 9
                        Result.ToSmartString()}, 1, EQuationPriority.High);                        // 10
            }
            else
            {
                AddEquationToLog("{6} = 70*{7}{1}2{1} = 70*{8}{1}2{1} = {5}{9}{5}", new[]{ //0
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(89),          // 6
                        Nomenclature.DisplayName(136),               // 7
                        epsilon.ToSmartString(),                        // 8
                        Result.ToSmartString()}, 1, EQuationPriority.High);                        // 9
            }
        }
        /// <summary>
        /// Logs the linear-in-epsilon formula, with the same factor and no-factor template pair as
        /// the squared branch.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (40*{8}) = {7} * (40*{9}) = {5}{10}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(89),          // 6
                        TimesFactor.ToSmartString(),                  // 7
                        Nomenclature.DisplayName(136),       // 8
                        epsilon.ToSmartString(),                        // 9
                        Result.ToSmartString()}, 1, EQuationPriority.High);                        // 10
            }
            else
            {
                AddEquationToLog("{6} = 40*{7} = 40*{8} = {5}{9}{5}", new[]{ //0
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        Nomenclature.DisplayName(89),          // 6
                        Nomenclature.DisplayName(136),               // 7
                        epsilon.ToSmartString(),                        // 8
                        Result.ToSmartString()}, 1, EQuationPriority.High);                        // 9
            }
        }
        /// <summary>
        /// The method returns a condition, if the designer wants to use a true or a false expression.
        /// </summary>
        /// <param name="IsColumnSectionCHS"></param>
        /// <returns></returns>
        public static bool Condition(bool IsColumnSectionCHS)
        {
            // The result is the flag itself; the method's only other effect is the log entry
            // recording which branch applies.
            bool Result = IsColumnSectionCHS;

            if (IsLogginActive()) WriteConditionToLog(IsColumnSectionCHS, Result);
            return Result;
        }

        /// <summary>
        /// The method calculates the true expression, without a factor.
        /// </summary>
        /// <param name="epsilon"></param>
        /// <returns></returns>
        public static double CalcTrue(double epsilon)
        {
            // Epsilon is squared here: epsilon 0.92 gives 70 * 0.8464 = 59.25, and epsilon 1 gives
            // 70.
            double Result = 70 * Math.Pow(epsilon, 2);
            if (IsLogginActive()) WriteCalcTrueToLog(1, epsilon, Result);
            return Result;
        }
        /// <summary>
        /// The method calculates the true expression, with a factor.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="epsilon"></param>
        /// <returns></returns>
        public static double CalcTrue(double TimesFactor, double epsilon)
        {
            // The factor scales the whole bound: factor 1.1 and epsilon 1 give 77.
            double Result = TimesFactor * 70 * Math.Pow(epsilon, 2);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, epsilon, Result);
            return Result;
        }
        /// <summary>
        /// The method calculates the false expression, without a factor.
        /// </summary>
        /// <param name="epsilon"></param>
        /// <returns></returns>
        public static double CalcFalse(double epsilon)
        {
            // This branch is linear in epsilon, unlike CalcTrue: epsilon 0.92 gives 36.8, and
            // epsilon 1 gives 40.
            double Result = 40 * epsilon;
            if (IsLogginActive()) WriteCalcFalseToLog(1, epsilon, Result);
            return Result;
        }

        /// <summary>
        /// The method calculates the false expression, with a factor.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="epsilon"></param>
        /// <returns></returns>
        public static double CalcFalse(double TimesFactor, double epsilon)
        {
            // Factor 1.1 and epsilon 1 give 44; the multiplication order does not change the
            // value.
            double Result = TimesFactor * 40 * epsilon;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, epsilon, Result);
            return Result;
        }

    }
}

/*
 * Computes the UFM constant K as e_b*tan(theta) - e_c, optionally multiplied by a scaling factor.
 * When logging is active it also writes the substituted formula to the equation log. Both Calc
 * overloads compute the value first and only then hand the inputs and result to WriteCalcToLog, so
 * logging never changes what is returned. The shorter overload is the factor-free form and reports
 * itself to the log with a factor of 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// UFM constant K = e_b*tan(theta) - e_c. Example: e_b = 200, tan(theta) = 1, e_c = 150 give 50.
    /// </summary>
    public class EqUFMFactorK : EqEquation
    {
        /// <summary>
        /// Fills a template whose placeholders 0 to 5 are the fixed tokens at the head of the
        /// array, with symbols from index 6 and the formatted numbers after them. Adding an input
        /// therefore shifts every later index in both templates.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double e_b, double tan_theta, double e_c, double Result)
        {
            // MustApplyTimesFactor picks the template that shows the factor in front of the
            // bracketed expression; the other template shows the bare formula.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9} - {10}) = {7} * ({11}*{12} - {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("K"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("e_b"), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("e_c"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), tan_theta.ToSmartString(DataType.Unitless), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8} - {9} = {10}*{11} - {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("K"), Nomenclature.DisplayName("e_b"), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("e_c"), e_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), tan_theta.ToSmartString(DataType.Unitless), e_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double e_b, double tan_theta, double e_c)
        {
            // The result goes negative when e_c exceeds e_b*tan(theta), and nothing clamps it.
            // Example: e_b = 100, tan_theta = 1, e_c = 150 give -50; with a factor of 2 that
            // becomes -100.
            double Result = TimesFactor * (e_b * tan_theta - e_c);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, e_b, tan_theta, e_c, Result);
            return Result;
        }

        /// <summary>
        /// Same value as the scaled overload with a factor of 1; the log call passes 1.0 and leaves
        /// the template choice to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double e_b, double tan_theta, double e_c)
        {
            double Result = e_b * tan_theta - e_c;
            if (IsLogginActive())
                WriteCalcToLog(1.0, e_b, tan_theta, e_c, Result);
            return Result;
        }
    }
}

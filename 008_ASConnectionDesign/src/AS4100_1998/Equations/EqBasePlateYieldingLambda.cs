/*
 * Computes a dimensionless yielding factor as k_x·√X / (1 + √(1 − X)), caps it at 1.0 and
 * optionally scales it by a times factor. When logging is active, it writes the formula, its
 * symbols and the substituted values to the equation log. Both Calc overloads compute the value
 * before calling WriteToLog, so the logged result is the number returned. X is logged under the
 * same symbol that the X classes in this document produce, and their unscaled output is capped at
 * 1.0, which keeps 1 − X non-negative.
 */
using System.Windows;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldingLambda : EqEquation
    {
        /// <summary>
        /// Builds one of two formula strings: the factored form when MustApplyTimesFactor accepts
        /// the factor, otherwise the bare expression. Entries 0–5 of the array are tokens the
        /// template refers to by index, and the {1} pair brackets the 1/2 exponent. Symbols and
        /// values start at index 6.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_x, double X, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min({8}*({9}){1}1/2{1}/(1.0 + (1 - {9}){1}1/2{1}), 1.0)) = {7} * (min({10}*({11}){1}1/2{1}/(1.0 + (1 - {11}){1}1/2{1}), 1.0)) = {5}{12}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(69),
                    TimesFactor.ToSmartString(DataType.Double),
                    NomenclatureBasePlate.DisplayName(60),
                    NomenclatureBasePlate.DisplayName(112),
                    k_x.ToSmartString(DataType.Double), X.ToSmartString(DataType.Double), Result.ToSmartString(DataType.Double) }, "DG7 Sec. 9.2", EQuationPriority.High);
                return;
            }

            AddEquationToLog("{6} = min({7}*({8}){1}1/2{1}/(1.0 + (1 - {8}){1}1/2{1}), 1.0) = min({9}*({10}){1}1/2{1}/(1.0 + (1 - {10}){1}1/2{1}), 1.0) = {5}{11}{5}",
                new[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureBasePlate.DisplayName(69),
                NomenclatureBasePlate.DisplayName(60),
                NomenclatureBasePlate.DisplayName(112),
                k_x.ToSmartString(DataType.Double), X.ToSmartString(DataType.Double), 
                Result.ToSmartString(DataType.Double) }, "DG7 Sec. 9.2", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double k_x, double X)
        {
            // Example: k_x = 1 and X = 0.75 give √0.75 ≈ 0.866 over 1 + √0.25 = 1.5, so ≈ 0.577,
            // which is below the cap. At X = 1 the quotient reduces to k_x and is then capped at
            // 1.0. An X above 1 makes the inner square root NaN.
            var dReturn = TimesFactor * MathEx.Min(k_x * Math.Sqrt(X) /
                                           (1.0d + Math.Sqrt(1.0d - X)), 1.0d);
            if (IsLogginActive())
                WriteToLog(TimesFactor, k_x, X, dReturn);
            return dReturn;
        }

        /// <summary>
        /// Same formula without scaling. It passes 1.0 as the factor, and WriteToLog picks the
        /// template through MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double k_x, double X)
        {
            var dReturn = MathEx.Min(k_x * Math.Sqrt(X) /
                                           (1.0d + Math.Sqrt(1.0d - X)), 1.0d);
            if (IsLogginActive())
                WriteToLog(1.0, k_x, X, dReturn);
            return dReturn;
        }

    }
}

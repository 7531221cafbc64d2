/*
 * Computes b·d² + d³/6 from weld dimensions b and d, optionally multiplied by a times factor, and
 * logs the worked equation when logging is active. The two Calc overloads evaluate the expression,
 * then pass the inputs and the result to WriteToLog. The overload without a factor logs with a
 * factor of 1. The log arrays put EquationStyles entries at indices 0–5, so {1} wraps
 * superscripts, {2} units and {5} the bold result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldISectionIwx : EqEquation
    {
        private static void  WriteToLog(double TimesFactor, double weld_b, double weld_d, double Result)
        {
            // With the factor shown, {7} is the factor, {8} and {9} are the two nomenclature
            // names, {10} and {11} the formatted b and d, and {12} the result. The else template
            // has no factor entry, so each of these drops by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1} + {9}{1}3{1}/6) = {7} * ({10}*{11}{1}2{1} + {11}{1}3{1}/6) = {5}{12}{5}",
                    new[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            "UNIT_I_WELD_NORMAL_X_EFFECTIVE_LINE",
                            TimesFactor.ToSmartString(), Nomenclature.DisplayName(68),
                            Nomenclature.DisplayName(69), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                        }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1} + {8}{1}3{1}/6 = {9}*{10}{1}2{1} + {10}{1}3{1}/6 = {5}{11}{5}",
                    new[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            "UNIT_I_WELD_NORMAL_X_EFFECTIVE_LINE", Nomenclature.DisplayName(68),
                            Nomenclature.DisplayName(69), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                        }, "ASI Handbook 1 Table 25");
        }

        public static double Calc(double TimesFactor, double weld_b, double weld_d)
        {
            // Example: b = 100 and d = 200 give 100·40,000 + 8,000,000/6 = 4,000,000 + 1,333,333.3
            // ≈ 5,333,333. A factor of 0.5 halves this.
            double result_ = TimesFactor * ((weld_b * Math.Pow(weld_d, 2)) + (Math.Pow(weld_d, 3) /6d));

            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_b, weld_d, result_);

            return result_;
         }

        public static double Calc(double weld_b, double weld_d)
        {
            // Same expression without scaling; the log call below passes 1d as the factor.
            double result_ = ( weld_b * Math.Pow(weld_d, 2) ) + ( Math.Pow(weld_d, 3) / 6d);

            if (IsLogginActive())
                WriteToLog(1d, weld_b, weld_d, result_);

            return result_;
         }
    }
}

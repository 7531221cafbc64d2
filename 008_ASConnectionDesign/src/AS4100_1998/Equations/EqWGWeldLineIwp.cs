/*
 * Computes d³/12 from a weld length d, optionally scaled by a times factor, and logs the worked
 * equation when logging is active. Each Calc evaluates the value before logging, and the returned
 * value is unaffected by logging. The overload without a factor passes 1 to WriteToLog. WriteToLog
 * picks between two templates whose placeholders shift by one, depending on whether the factor
 * entry is in the argument array.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGWeldLineIwp : EqEquation
    {
        private static void  WriteToLog(double TimesFactor, double weld_d, double Result)
        {
            // With the factor, {7} is the factor, {8} the nomenclature name, {9} the formatted
            // length and {10} the result. The else template lacks the factor, so these become
            // {7}–{9}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}{1}3{1}/12) = {7} * ({9}{1}3{1}/12) = {5}{10}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, "UNIT_I_WELD_PARALLEL_EFFECTIVE_LINE", TimesFactor.ToSmartString(),
                                         Nomenclature.DisplayName(69),
                                         weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog("{6} = {7}{1}3{1}/12 = {8}{1}3{1}/12 = {5}{9}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, "UNIT_I_WELD_PARALLEL_EFFECTIVE_LINE", Nomenclature.DisplayName(69),
                                         weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
        }

        public static double Calc(double TimesFactor, double weld_d)
        {
            // Example: d = 120 gives 1,728,000/12 = 144,000, and TimesFactor = 3 gives 432,000.
            double result_ = TimesFactor *(Math.Pow(weld_d, 3d) / 12d);

            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_d, result_);

            return result_;
         }

        public static double Calc(double weld_d)
        {
            double result_ = Math.Pow(weld_d, 3d) / 12d;

            // Logging uses a factor of 1, which leaves the logged result equal to the plain
            // expression.
            if (IsLogginActive())
                WriteToLog(1, weld_d, result_);

            return result_;
         }
    }
}

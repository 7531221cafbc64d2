/*
 * Returns half of weld_b as the weld group's centroid distance in x, optionally scaled by a
 * TimesFactor. Both overloads compute first and call WriteToLog only when IsLogginActive is true.
 * WriteToLog labels the result with a fixed symbol string and the width with
 * Nomenclature.DisplayName(68). It chooses the factored template through MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Distance from the centroid in x, half of weld_b, so 100 gives 50. The result is logged as a
    /// length, not as an inertia.
    /// </summary>
    public class EqWGWeldISectionGCX : EqEquation
    {
        private static void  WriteToLog(double TimesFactor, double weld_b, double Result)
        {
            // Both templates pass only the reference text after the argument array, with no
            // priority argument. Width and result are formatted as lengths with the {2} unit
            // marker.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, "UNIT_GC_WELD_NORMAL_X_EFFECTIVE_LINE",
                                         TimesFactor.ToSmartString(), Nomenclature.DisplayName(68),
                                         weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, "UNIT_GC_WELD_NORMAL_X_EFFECTIVE_LINE",
                                         Nomenclature.DisplayName(68), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
        }

        public static double Calc(double TimesFactor, double weld_b)
        {
            // TimesFactor = 2 and weld_b = 100 give 2·50 = 100. The factor scales the half width,
            // and a negative width gives a negative distance.
            double result_ = TimesFactor * (weld_b / 2d);

            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_b, result_);

            return result_;
         }

        /// <summary>
        /// Passes 1 as the factor so the log entry matches the unscaled value returned.
        /// </summary>
        public static double Calc(double weld_b)
        {
            // weld_b = 150 gives 75, and zero gives zero.
            double result_ = weld_b / 2d;

            if (IsLogginActive())
                WriteToLog(1d, weld_b, result_);

            return result_;
         }
    }
}

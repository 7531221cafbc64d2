/*
 * Gives the centroid distance of a weld line as TimesFactor × weld_d/2 and, when logging is
 * active, writes the working to the equation log. Calc computes the value first, then hands inputs
 * and result to WriteToLog, which picks either the factored or the plain template. The
 * one-argument overload passes a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Centroid distance of a single weld line, half its length: weld_d = 200 gives 100.
    /// </summary>
    public class EqWGWeldLineGCY : EqEquation
    {
        /// <summary>
        /// The left-hand symbol {6} is the literal text "UNIT_GC_WELD_PARALLEL", written as it
        /// stands. Both weld_d and the result are formatted as lengths, and the prefix and suffix
        /// strings given to ToSmartString carry placeholder {2}, the EQ_UNITS entry of the array.
        /// </summary>
        private static void  WriteToLog(double TimesFactor, double weld_d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, "UNIT_GC_WELD_PARALLEL", TimesFactor.ToSmartString(),
                                         Nomenclature.DisplayName(69), weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                                 new[]
                                     {
                                         EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC,
                                         EquationStyles.BOLD, "UNIT_GC_WELD_PARALLEL", Nomenclature.DisplayName(69),
                                         weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                     }, "ASI Handbook 1 Table 25");
        }

        /// <summary>
        /// Example: TimesFactor 2 and weld_d 200 give 2 × 100 = 200. The division is by the double
        /// 2d, so weld_d 75 gives 37.5 rather than a truncated whole number. A negative weld_d
        /// gives a negative distance.
        /// </summary>
        public static double Calc(double TimesFactor, double weld_d)
        {
            double result_ = TimesFactor * (weld_d / 2d);

            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_d, result_);

            return result_;
         }

        public static double Calc(double weld_d)
        {
            double result_ = weld_d / 2d;

            // The int 1 is widened to the double 1.0 to match the TimesFactor parameter of
            // WriteToLog.
            if (IsLogginActive())
                WriteToLog(1, weld_d, result_);

            return result_;
         }
    }
}

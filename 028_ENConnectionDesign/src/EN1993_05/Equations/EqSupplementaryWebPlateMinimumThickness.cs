/*
 * Returns the minimum supplementary web plate thickness as the column web thickness, optionally
 * scaled by a factor, and logs the step. Both Calc overloads compute the value first. Then, only
 * if logging is active, they hand the inputs and result to the shared WriteToLog, and the unscaled
 * overload passes a factor of 1. WriteToLog picks one of two format strings depending on
 * MustApplyTimesFactor.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Minimum thickness of a supplementary web plate: the column web thickness.
    /// </summary>
    public class EqSupplementaryWebPlateMinimumThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_wc, double Result)
        {
            // The first six array entries are formatting tokens addressed as {0} to {5}. The
            // scaled form repeats the factor at {7} in both the symbolic and the numeric part, and
            // {5} brackets the result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1050), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(470), t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 6.2.6.1(8)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} = {8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1050), 
                        Nomenclature.DisplayName(470), t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 6.2.6.1(8)", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double t_wc)
        {
            // Equal to t_wc.
            double result = TimesFactor * (t_wc);
            // The log is written after the value is fixed, so logging never changes the returned
            // result. With TimesFactor 2 and t_wc 8 the result is 16.
            if (IsLogginActive()) WriteToLog(TimesFactor, t_wc, result);
            return result;
        }

        public static double Calc(double t_wc)
        {
            double result = t_wc;
            if (IsLogginActive()) WriteToLog(1, t_wc, result);
            return result;
        }
    }
}

/*
 * Returns half of a circular weld's diameter as its y centroid coordinate, optionally scaled, and
 * logs the steps when logging is active; the code matches EqWGWeldCircleGCX except for the
 * Nomenclature index that names the result.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Centroid of a circular weld of diameter d, d/2.
    /// </summary>
    public class EqWGWeldCircleGCY : EqEquation
    {
        /// <summary>
        /// Picks one of two log texts by calling MustApplyTimesFactor; both texts record the same
        /// computed result, formatted as a length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/2.0) = {7} * ({9}/2.0) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1073), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(92), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/2.0 = {8}/2.0 = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1073), 
                        Nomenclature.DisplayName(92), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales the whole result, so TimesFactor = 2 and d = 200 give 200.
        /// </summary>
        public static double Calc(double TimesFactor, double d)
        {
            // For example, d = 200 gives 100.
            double result = TimesFactor * (d / 2.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, d, result);
            return result;
        }

        public static double Calc(double d)
        {
            double result = d / 2.0;
            // The value is computed before logging, so the log shows exactly what the caller
            // receives.
            if (IsLogginActive()) WriteToLog(1, d, result);
            return result;
        }
    }
}

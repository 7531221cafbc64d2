/*
 * Gives the polar moment of one straight weld line taken as a line of unit throat, d^3/12,
 * optionally scaled by a factor. Each Calc computes the value first and only then, if logging is
 * active, passes the inputs and the result to WriteToLog, so logging never changes what is
 * returned.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Polar moment of a single weld line about its centroid, d^3/12.
    /// </summary>
    public class EqWGWeldLineIwp : EqEquation
    {
        /// <summary>
        /// Format indices address the array. Entries 0 to 5 are fixed marker tokens, entry 6 is the
        /// result's display name, and the later entries hold the input name, the formatted input
        /// and the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            // Only the text differs between the branches; the second format leaves out the factor
            // term, so each later placeholder index is one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}{1}3.0{1}/12.0) = {7} * ({9}{1}3.0{1}/12.0) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1061), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(92), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}{1}3.0{1}/12.0 = {8}{1}3.0{1}/12.0 = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1061), 
                        Nomenclature.DisplayName(92), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d)
        {
            // A line has no width, so the polar moment equals I_wx.
            double result = TimesFactor * (Math.Pow(d, 3.0) / 12.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, d, result);
            return result;
        }

        /// <summary>
        /// Hands a factor of 1 to the log; d = 0 gives 0.
        /// </summary>
        public static double Calc(double d)
        {
            double result = Math.Pow(d, 3.0) / 12.0;
            if (IsLogginActive()) WriteToLog(1, d, result);
            return result;
        }
    }
}

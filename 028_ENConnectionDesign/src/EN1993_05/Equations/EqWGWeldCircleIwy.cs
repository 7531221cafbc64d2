/*
 * Computes a circular weld's second moment about the other diameter with the same expression as
 * EqWGWeldCircleIwx, differing only in the Nomenclature index that names the result, and logs it
 * when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Second moment of a circular weld about a diameter, pi d^3/8.
    /// </summary>
    public class EqWGWeldCircleIwy : EqEquation
    {
        /// <summary>
        /// Shared by both Calc overloads; the branch only decides whether TimesFactor is shown, and
        /// the exponent 3.0 is written literally into both formats.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (π*{8}{1}3.0{1}/8.0) = {7} * (π*{9}{1}3.0{1}/8.0) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1070), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(92), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = π*{7}{1}3.0{1}/8.0 = π*{8}{1}3.0{1}/8.0 = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1070), 
                        Nomenclature.DisplayName(92), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// For example, TimesFactor = 0.5 and d = 200 give 0.5 × 3.14e6 = 1.57e6.
        /// </summary>
        public static double Calc(double TimesFactor, double d)
        {
            // Same as about x.
            double result = TimesFactor * (Math.PI * Math.Pow(d, 3.0) / 8.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, d, result);
            return result;
        }

        /// <summary>
        /// A change to this expression must also be made in the two-argument overload and in both
        /// log formats, which restate it as text.
        /// </summary>
        public static double Calc(double d)
        {
            double result = Math.PI * Math.Pow(d, 3.0) / 8.0;
            if (IsLogginActive()) WriteToLog(1, d, result);
            return result;
        }
    }
}

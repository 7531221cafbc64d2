/*
 * Converts the leg length s of an equal-leg fillet weld into its throat thickness by dividing by
 * the square root of 2, optionally scaled by a factor. The step is written to the calculation log
 * when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Throat thickness of an equal-leg fillet weld, s/2^0.5.
    /// </summary>
    public class EqWeldEffectiveThroatThickness : EqEquation
    {
        /// <summary>
        /// The input and the result are both formatted as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s, double Result)
        {
            // Without the factor the format takes one argument fewer, so the name and value of s
            // shift to {7} and {8}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/2.0{1}0.5{1}) = {7} * ({9}/2.0{1}0.5{1}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(431), s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 4.5.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/2.0{1}0.5{1} = {8}/2.0{1}0.5{1} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0), 
                        Nomenclature.DisplayName(431), s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 4.5.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// A factor of 2 with s = 8 gives 11.31; a negative s passes through as a negative throat.
        /// </summary>
        public static double Calc(double TimesFactor, double s)
        {
            // For example, an 8 mm leg gives 5.66 mm.
            double result = TimesFactor * (s / Math.Sqrt(2.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, s, result);
            return result;
        }

        /// <summary>
        /// Same as the factored overload with a factor of 1, which it passes to the log.
        /// </summary>
        public static double Calc(double s)
        {
            double result = s / Math.Sqrt(2.0);
            if (IsLogginActive()) WriteToLog(1, s, result);
            return result;
        }
    }
}

/*
 * Returns the steel material factor epsilon = √(235/f_y), optionally scaled by TimesFactor, and
 * logs the derivation against pt.1-1 Table 5.2 when logging is active. Calc computes the value and
 * then hands it to WriteToLog, which only formats it.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Material factor, epsilon = (235/f_y)^0.5, f_y in N/mm2.
    /// </summary>
    public class EqEpsilonConstant : EqEquation
    {
        /// <summary>
        /// The scaled and unscaled templates differ only in the outer TimesFactor term. f_y is
        /// shown as a stress, while epsilon and the factor use the ratio format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ((235.0/{8}){1}0.5{1}) = {7} * ((235.0/{9}){1}0.5{1}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(136), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(974), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Table 5.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = (235.0/{7}){1}0.5{1} = (235.0/{8}){1}0.5{1} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(136), 
                        Nomenclature.DisplayName(974), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Table 5.2", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double f_y)
        {
            // For example, f_y = 355 gives 0.814.
            double result = TimesFactor * (Math.Sqrt(235.0 / f_y));
            if (IsLogginActive()) WriteToLog(TimesFactor, f_y, result);
            return result;
        }

        /// <summary>
        /// The 235 is never converted, so f_y must arrive as a plain number in N/mm2. f_y = 235
        /// gives 1 and 275 gives 0.924, while zero gives infinity and a negative value gives NaN.
        /// </summary>
        public static double Calc(double f_y)
        {
            double result = Math.Sqrt(235.0 / f_y);
            if (IsLogginActive()) WriteToLog(1, f_y, result);
            return result;
        }
    }
}

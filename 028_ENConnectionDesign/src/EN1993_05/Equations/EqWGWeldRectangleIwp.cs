/*
 * Computes the polar moment of a rectangular weld group of unit throat, (b + d)^3/6, optionally
 * scaled by a factor. The arithmetic runs first, and the substitution is written to the
 * calculation log only when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Polar moment of a rectangular weld group, (b + d)^3/6.
    /// </summary>
    public class EqWGWeldRectangleIwp : EqEquation
    {
        /// <summary>
        /// The parameters list d first, but the log shows the width before the depth. The format
        /// therefore addresses them as {9} before {8} and {11} before {10}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({9} + {8}){1}3.0{1}/6.0) = {7} * (({11} + {10}){1}3.0{1}/6.0) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1061), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(92), Nomenclature.DisplayName(39), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({8} + {7}){1}3.0{1}/6.0 = ({10} + {9}){1}3.0{1}/6.0 = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1061), 
                        Nomenclature.DisplayName(92), Nomenclature.DisplayName(39), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Only the sum b + d is used, so swapping d and b gives the same value. With the example,
        /// 3.33e6 from EqWGWeldRectangleIwx plus 1.17e6 from EqWGWeldRectangleIwy make the 4.5e6.
        /// </summary>
        public static double Calc(double TimesFactor, double d, double b)
        {
            // Equals I_wx + I_wy; for example d = 200 and b = 100 give 4.5e6.
            double result = TimesFactor * (Math.Pow(b + d, 3.0) / 6.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, d, b, result);
            return result;
        }

        /// <summary>
        /// Hands a factor of 1 to the log.
        /// </summary>
        public static double Calc(double d, double b)
        {
            double result = Math.Pow(b + d, 3.0) / 6.0;
            if (IsLogginActive()) WriteToLog(1, d, b, result);
            return result;
        }
    }
}

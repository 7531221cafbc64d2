/*
 * Computes the second moment about x of a C-shaped line weld group with unequal flanges about
 * height y, logging the formula and inputs when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Second moment about x of a C weld group with unequal flanges (Weld group as lines)
    /// </summary>
    public class EqWGWeldCUnequalFlangesIwx : EqEquation
    {
        /// <summary>
        /// y is measured from the b segment; EqWGWeldCUnequalFlangesGCY supplies it, e.g. a = b =
        /// 10, d = 20 gives y = 10.
        /// </summary>
        public static double Calc(double a, double d, double y, double b)
        {
            // Parallel-axis sum: the d segment adds d³/12 about its midpoint plus its offset term.
            // With a = b = 10, d = 20, y = 10: 1000 + 666.7 + 0 + 1000 = 2666.7.
            double Result = a * Math.Pow(d - y, 2.0) + Math.Pow(d, 3.0) / 12.0 + d * Math.Pow(d / 2.0 - y, 2.0) + b * Math.Pow(y, 2.0);
            if (IsLogginActive())
                AddEquationToLog("I_wx = a * Pow(d - y, 2.0) + Pow(d, 3.0) / 12.0 + d * Pow(d / 2.0 - y, 2.0) + b * Pow(y, 2.0); a = {0}, d = {1}, y = {2}, b = {3}; I_wx = {4}", a.ToSmartString(), d.ToSmartString(), y.ToSmartString(), b.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}

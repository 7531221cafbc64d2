/*
 * Computes the x coordinate of a lipped C weld group's centroid as a first moment divided by the
 * total line length, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Centroid x of a lipped C weld group (Weld group as lines)
    /// </summary>
    public class EqWGWeldCWithLipsGCX : EqEquation
    {
        public static double Calc(double a, double b, double d)
        {
            // The denominator is the total length 2a + 2b + d; for example, a = 20, b = 80, d =
            // 200 give 9,600 / 400 = 24, and all-zero inputs give 0/0, which yields NaN rather
            // than an exception.
            double Result = (2.0 * a * b + Math.Pow(b, 2.0)) / (2.0 * a + 2.0 * b + d);
            if (IsLogginActive())
                AddEquationToLog("x_c = (2.0 * a * b + Pow(b, 2.0)) / (2.0 * a + 2.0 * b + d); a = {0}, b = {1}, d = {2}; x_c = {3}", a.ToSmartString(), b.ToSmartString(), d.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}

/*
 * Evaluates the second moment about x of a lipped C weld group modelled as lines, and logs the
 * formula with its values when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Second moment about x of a lipped C weld group (Weld group as lines)
    /// </summary>
    public class EqWGWeldCWithLipsIwx : EqEquation
    {
        /// <summary>
        /// Argument order is a, d, b, which differs from the lipped centroid and y classes.
        /// </summary>
        public static double Calc(double a, double d, double b)
        {
            // For example, a = 20, d = 200, b = 80 give 1,333 + 324,000 + 1,600,000 + 666,667 =
            // 2,592,000.
            double Result = Math.Pow(a, 3.0) / 6.0 + a * Math.Pow(d - a, 2.0) / 2.0 + b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(d, 3.0) / 12.0;
            if (IsLogginActive())
                AddEquationToLog("I_wx = Pow(a, 3.0) / 6.0 + a * Pow(d - a, 2.0) / 2.0 + b * Pow(d, 2.0) / 2.0 + Pow(d, 3.0) / 12.0; a = {0}, d = {1}, b = {2}; I_wx = {3}", a.ToSmartString(), d.ToSmartString(), b.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}

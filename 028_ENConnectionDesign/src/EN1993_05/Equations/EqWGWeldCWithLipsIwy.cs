/*
 * Evaluates the second moment about y of a lipped C weld group about an offset x the caller passes
 * in, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Second moment about y of a lipped C weld group (Weld group as lines)
    /// </summary>
    public class EqWGWeldCWithLipsIwy : EqEquation
    {
        /// <summary>
        /// x comes third and the length d last here, unlike EqWGWeldCWithLipsGCX, which takes a, b,
        /// d.
        /// </summary>
        public static double Calc(double a, double b, double x, double d)
        {
            // With x = 24, the value EqWGWeldCWithLipsGCX gives for a = 20, b = 80, d = 200, the
            // terms are 125,440 + 115,200 + 85,333 + 40,960 = 366,933.
            double Result = 2.0 * a * Math.Pow(b - x, 2.0) + d * Math.Pow(x, 2.0) + 2.0 * Math.Pow(b, 3.0) / 12.0 + 2.0 * b * Math.Pow(b / 2.0 - x, 2.0);
            if (IsLogginActive())
                AddEquationToLog("I_wy = 2.0 * a * Pow(b - x, 2.0) + d * Pow(x, 2.0) + 2.0 * Pow(b, 3.0) / 12.0 + 2.0 * b * Pow(b / 2.0 - x, 2.0); a = {0}, b = {1}, x = {2}, d = {3}; I_wy = {4}", a.ToSmartString(), b.ToSmartString(), x.ToSmartString(), d.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}

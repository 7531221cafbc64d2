/*
 * Evaluates the second moment about y of a C weld group whose lines a and b differ in length,
 * about an offset x the caller supplies, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Second moment about y of a C weld group with unequal flanges (Weld group as lines)
    /// </summary>
    public class EqWGWeldCUnequalFlangesIwy : EqEquation
    {
        public static double Calc(double a, double x, double d, double b)
        {
            // Each of a and b adds L³/12 plus L times the squared gap between its midpoint L/2 and
            // x, while d adds only d x²; for example, a = 100, b = 60, d = 200, x = 20 give 83,333
            // + 90,000 + 80,000 + 18,000 + 6,000 = 277,333.
            double Result = Math.Pow(a, 3.0) / 12.0 + a * Math.Pow(a / 2.0 - x, 2.0) + d * Math.Pow(x, 2.0) + Math.Pow(b, 3.0) / 12.0 + b * Math.Pow(b / 2.0 - x, 2.0);
            if (IsLogginActive())
                AddEquationToLog("I_wy = Pow(a, 3.0) / 12.0 + a * Pow(a / 2.0 - x, 2.0) + d * Pow(x, 2.0) + Pow(b, 3.0) / 12.0 + b * Pow(b / 2.0 - x, 2.0); a = {0}, x = {1}, d = {2}, b = {3}; I_wy = {4}", a.ToSmartString(), x.ToSmartString(), d.ToSmartString(), b.ToSmartString(), Result.ToSmartString(), "Weld group as lines", EQuationPriority.Low);
            return Result;
        }
    }
}

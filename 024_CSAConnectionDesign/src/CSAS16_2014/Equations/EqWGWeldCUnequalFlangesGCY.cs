/*
 * Computes the weld group property y from a, d and b, and writes the formula with its values to
 * the design log through EqLogCSA when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// y (Weld group properties).
    /// Calc: (2.0 * a + d) * d / (2.0 * (a + b + d))
    /// </summary>
    public class EqWGWeldCUnequalFlangesGCY : EqEquation
    {
        public static double Calc(double a, double d, double b)
        {
            // Example: a = 2, d = 4, b = 3 gives (4 + 4) * 4 / (2 * 9) = 32 / 18 ≈ 1.78; a + b + d
            // = 0 divides by zero, giving NaN or infinity.
            double result = (2.0 * a + d) * d / (2.0 * (a + b + d));
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "y", "(2.0 * a + d) * d / (2.0 * (a + b + d))", result, new string[] { "a", "d", "b" }, a, d, b);
            return result;
        }
    }
}

/*
 * Computes I_wy of the CWithLips weld group about a line at a distance x supplied by the caller.
 * Segments a and b are each counted twice, and it logs when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wy (Weld group properties).
    /// Calc: 2.0 * a * Pow(b - x, 2.0) + d * Pow(x, 2.0) + 2.0 * Pow(b, 3.0) / 12.0 + 2.0 * b * Pow(b / 2.0 - x, 2.0)
    /// </summary>
    public class EqWGWeldCWithLipsIwy : EqEquation
    {
        public static double Calc(double a, double b, double x, double d)
        {
            // For example a = 1, b = 2, x = 1 and d = 6 give 2 + 6 + 1.33 + 0 = 9.33.
            double result = 2.0 * a * Math.Pow(b - x, 2.0) + d * Math.Pow(x, 2.0) + 2.0 * Math.Pow(b, 3.0) / 12.0 + 2.0 * b * Math.Pow(b / 2.0 - x, 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wy", "2.0 * a * Pow(b - x, 2.0) + d * Pow(x, 2.0) + 2.0 * Pow(b, 3.0) / 12.0 + 2.0 * b * Pow(b / 2.0 - x, 2.0)", result, new string[] { "a", "b", "x", "d" }, a, b, x, d);
            return result;
        }
    }
}

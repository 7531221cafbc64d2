/*
 * Computes the x centroid of the CWithLips weld group from a, b and d. It divides a first moment
 * by the total length 2a + 2b + d, and logs when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// x (Weld group properties).
    /// Calc: (2.0 * a * b + Pow(b, 2.0)) / (2.0 * a + 2.0 * b + d)
    /// </summary>
    public class EqWGWeldCWithLipsGCX : EqEquation
    {
        public static double Calc(double a, double b, double d)
        {
            // For example a = 1, b = 2 and d = 6 give (4 + 4) / 12 = 0.67.
            double result = (2.0 * a * b + Math.Pow(b, 2.0)) / (2.0 * a + 2.0 * b + d);
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "x", "(2.0 * a * b + Pow(b, 2.0)) / (2.0 * a + 2.0 * b + d)", result, new string[] { "a", "b", "d" }, a, b, d);
            return result;
        }
    }
}

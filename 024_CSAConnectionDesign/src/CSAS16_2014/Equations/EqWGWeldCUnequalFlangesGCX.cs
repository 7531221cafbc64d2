/*
 * Computes the x centroid of the CUnequalFlanges weld group from the segment lengths a, b and d.
 * The numerator is the first moment of a and b, and the denominator is twice the total length.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// x (Weld group properties).
    /// Calc: (Pow(a, 2.0) + Pow(b, 2.0)) / (2.0 * (a + b + d))
    /// </summary>
    public class EqWGWeldCUnequalFlangesGCX : EqEquation
    {
        public static double Calc(double a, double b, double d)
        {
            // For example a = 4, b = 2 and d = 6 give 20 / 24 = 0.83.
            double result = (Math.Pow(a, 2.0) + Math.Pow(b, 2.0)) / (2.0 * (a + b + d));
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "x", "(Pow(a, 2.0) + Pow(b, 2.0)) / (2.0 * (a + b + d))", result, new string[] { "a", "b", "d" }, a, b, d);
            return result;
        }
    }
}

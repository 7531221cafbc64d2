/*
 * Computes I_wy of the CUnequalFlanges weld group about a line at a distance x supplied by the
 * caller. Segments a and b each add their own cube term plus a transfer term from their midpoint,
 * while d adds only d times x squared.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wy (Weld group properties).
    /// Calc: Pow(a, 3.0) / 12.0 + a * Pow(a / 2.0 - x, 2.0) + d * Pow(x, 2.0) + Pow(b, 3.0) / 12.0 + b * Pow(b / 2.0 - x, 2.0)
    /// </summary>
    public class EqWGWeldCUnequalFlangesIwy : EqEquation
    {
        public static double Calc(double a, double x, double d, double b)
        {
            // For example a = 4, x = 1, d = 6 and b = 2 give 5.33 + 4 + 6 + 0.67 + 0 = 16.
            double result = Math.Pow(a, 3.0) / 12.0 + a * Math.Pow(a / 2.0 - x, 2.0) + d * Math.Pow(x, 2.0) + Math.Pow(b, 3.0) / 12.0 + b * Math.Pow(b / 2.0 - x, 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wy", "Pow(a, 3.0) / 12.0 + a * Pow(a / 2.0 - x, 2.0) + d * Pow(x, 2.0) + Pow(b, 3.0) / 12.0 + b * Pow(b / 2.0 - x, 2.0)", result, new string[] { "a", "x", "d", "b" }, a, x, d, b);
            return result;
        }
    }
}

/*
 * Computes I_wx of the CUnequalFlanges weld group about an axis at a distance y supplied by the
 * caller. Segment d adds d³/12 plus a transfer term, while a and b add only transfer terms at d -
 * y and y.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wx (Weld group properties).
    /// Calc: a * Pow(d - y, 2.0) + Pow(d, 3.0) / 12.0 + d * Pow(d / 2.0 - y, 2.0) + b * Pow(y, 2.0)
    /// </summary>
    public class EqWGWeldCUnequalFlangesIwx : EqEquation
    {
        public static double Calc(double a, double d, double y, double b)
        {
            // For example a = 4, d = 6, y = 3 and b = 2 give 36 + 18 + 0 + 18 = 72.
            double result = a * Math.Pow(d - y, 2.0) + Math.Pow(d, 3.0) / 12.0 + d * Math.Pow(d / 2.0 - y, 2.0) + b * Math.Pow(y, 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wx", "a * Pow(d - y, 2.0) + Pow(d, 3.0) / 12.0 + d * Pow(d / 2.0 - y, 2.0) + b * Pow(y, 2.0)", result, new string[] { "a", "d", "y", "b" }, a, d, y, b);
            return result;
        }
    }
}

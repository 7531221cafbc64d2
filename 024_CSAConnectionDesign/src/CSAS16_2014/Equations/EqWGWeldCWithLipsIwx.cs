/*
 * Computes I_wx of the CWithLips weld group from a, d and b, and logs it when logging is active.
 * The axis is fixed by the formula, so no centroid distance is passed in.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wx (Weld group properties).
    /// Calc: Pow(a, 3.0) / 6.0 + a * Pow(d - a, 2.0) / 2.0 + b * Pow(d, 2.0) / 2.0 + Pow(d, 3.0) / 12.0
    /// </summary>
    public class EqWGWeldCWithLipsIwx : EqEquation
    {
        public static double Calc(double a, double d, double b)
        {
            // For example a = 1, d = 6 and b = 2 give 0.17 + 12.5 + 36 + 18 = 66.67.
            double result = Math.Pow(a, 3.0) / 6.0 + a * Math.Pow(d - a, 2.0) / 2.0 + b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(d, 3.0) / 12.0;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wx", "Pow(a, 3.0) / 6.0 + a * Pow(d - a, 2.0) / 2.0 + b * Pow(d, 2.0) / 2.0 + Pow(d, 3.0) / 12.0", result, new string[] { "a", "d", "b" }, a, d, b);
            return result;
        }
    }
}

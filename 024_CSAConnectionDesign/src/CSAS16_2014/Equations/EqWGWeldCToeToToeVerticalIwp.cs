/*
 * Computes the polar moment I_wp of the CToeToToeVertical weld group. The expression is this
 * group's I_wx terms followed by its I_wy terms, and it takes a, d, b in that order.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wp (Weld group properties).
    /// Calc: a * Pow(d, 2.0) + Pow(d, 3.0) / 6.0 + Pow(b, 2.0) * d / 2.0 + Pow(a, 3.0) / 3.0 + a * Pow(b - a, 2.0)
    /// </summary>
    public class EqWGWeldCToeToToeVerticalIwp : EqEquation
    {
        public static double Calc(double a, double d, double b)
        {
            // For example a = 1, d = 4 and b = 2 give 16 + 10.67 + 8 + 0.33 + 1 = 36.
            double result = a * Math.Pow(d, 2.0) + Math.Pow(d, 3.0) / 6.0 + Math.Pow(b, 2.0) * d / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(b - a, 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wp", "a * Pow(d, 2.0) + Pow(d, 3.0) / 6.0 + Pow(b, 2.0) * d / 2.0 + Pow(a, 3.0) / 3.0 + a * Pow(b - a, 2.0)", result, new string[] { "a", "d", "b" }, a, d, b);
            return result;
        }
    }
}

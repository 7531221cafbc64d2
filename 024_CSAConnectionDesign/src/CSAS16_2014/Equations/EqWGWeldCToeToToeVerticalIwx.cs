/*
 * Computes I_wx of the CToeToToeVertical weld group from a and d, and logs it when logging is
 * active. These are the first two terms of the group's I_wp.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wx (Weld group properties).
    /// Calc: a * Pow(d, 2.0) + Pow(d, 3.0) / 6.0
    /// </summary>
    public class EqWGWeldCToeToToeVerticalIwx : EqEquation
    {
        public static double Calc(double a, double d)
        {
            // For example a = 1 and d = 4 give 16 + 10.67 = 26.67.
            double result = a * Math.Pow(d, 2.0) + Math.Pow(d, 3.0) / 6.0;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wx", "a * Pow(d, 2.0) + Pow(d, 3.0) / 6.0", result, new string[] { "a", "d" }, a, d);
            return result;
        }
    }
}

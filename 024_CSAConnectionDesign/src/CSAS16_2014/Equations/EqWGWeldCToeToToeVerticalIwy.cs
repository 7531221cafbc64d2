/*
 * Computes I_wy of the CToeToToeVertical weld group from b, d and a, and logs it when logging is
 * active. These are the last three terms of the group's I_wp.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wy (Weld group properties).
    /// Calc: Pow(b, 2.0) * d / 2.0 + Pow(a, 3.0) / 3.0 + a * Pow(b - a, 2.0)
    /// </summary>
    public class EqWGWeldCToeToToeVerticalIwy : EqEquation
    {
        public static double Calc(double b, double d, double a)
        {
            // For example b = 2, d = 4 and a = 1 give 8 + 0.33 + 1 = 9.33. Adding I_wx 26.67
            // matches I_wp 36.
            double result = Math.Pow(b, 2.0) * d / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(b - a, 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wy", "Pow(b, 2.0) * d / 2.0 + Pow(a, 3.0) / 3.0 + a * Pow(b - a, 2.0)", result, new string[] { "b", "d", "a" }, b, d, a);
            return result;
        }
    }
}

/*
 * Computes I_wx of the CToeToToeHorizontal weld group from b, d and a, and logs it when logging is
 * active. The group's polar moment repeats these three terms.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wx (Weld group properties).
    /// Calc: b * Pow(d, 2.0) / 2.0 + Pow(a, 3.0) / 3.0 + a * Pow(d - a, 2.0)
    /// </summary>
    public class EqWGWeldCToeToToeHorizontalIwx : EqEquation
    {
        public static double Calc(double b, double d, double a)
        {
            // For example b = 2, d = 4 and a = 1 give 16 + 0.33 + 9 = 25.33.
            double result = b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(d - a, 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wx", "b * Pow(d, 2.0) / 2.0 + Pow(a, 3.0) / 3.0 + a * Pow(d - a, 2.0)", result, new string[] { "b", "d", "a" }, b, d, a);
            return result;
        }
    }
}

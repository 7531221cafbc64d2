/*
 * Computes I_wy of the CToeToToeHorizontal weld group from b and a, and logs it when logging is
 * active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// I_wy (Weld group properties).
    /// Calc: Pow(b, 3.0) / 6.0 + a * Pow(b, 2.0)
    /// </summary>
    public class EqWGWeldCToeToToeHorizontalIwy : EqEquation
    {
        public static double Calc(double b, double a)
        {
            // For example b = 2 and a = 1 give 1.33 + 4 = 5.33. Adding I_wx 25.33 matches I_wp
            // 30.67.
            double result = Math.Pow(b, 3.0) / 6.0 + a * Math.Pow(b, 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "I_wy", "Pow(b, 3.0) / 6.0 + a * Pow(b, 2.0)", result, new string[] { "b", "a" }, b, a);
            return result;
        }
    }
}

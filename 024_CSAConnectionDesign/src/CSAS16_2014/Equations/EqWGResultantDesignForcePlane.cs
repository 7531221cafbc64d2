/*
 * Combines the in-plane components r_x and r_y into their magnitude r, leaving out any
 * out-of-plane part, and logs it when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// r (Weld group).
    /// Calc: Sqrt(Pow(r_x, 2.0) + Pow(r_y, 2.0))
    /// </summary>
    public class EqWGResultantDesignForcePlane : EqEquation
    {
        public static double Calc(double r_x, double r_y)
        {
            // For example r_x = 3 and r_y = 4 give 5.
            double result = Math.Sqrt(Math.Pow(r_x, 2.0) + Math.Pow(r_y, 2.0));
            if (IsLogginActive())
                EqLogCSA.Write("Weld group", "r", "Sqrt(Pow(r_x, 2.0) + Pow(r_y, 2.0))", result, new string[] { "r_x", "r_y" }, r_x, r_y);
            return result;
        }
    }
}

/*
 * Adds the direct component r_p and the moment component r_m into one design force per unit length
 * r, and logs it when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// r (Weld group).
    /// Calc: r_p + r_m
    /// </summary>
    public class EqWGDesignForcePerUnitLengthX : EqEquation
    {
        public static double Calc(double r_p, double r_m)
        {
            // For example r_p = 0.25 and r_m = 0.15 give 0.4.
            double result = r_p + r_m;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group", "r", "r_p + r_m", result, new string[] { "r_p", "r_m" }, r_p, r_m);
            return result;
        }
    }
}

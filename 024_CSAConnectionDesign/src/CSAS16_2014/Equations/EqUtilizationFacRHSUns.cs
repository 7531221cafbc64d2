/*
 * Computes the utilization factor U of A3.10.1 from the angle theta and alpha_90, and logs the
 * inputs and result when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// U (A3.10.1).
    /// Calc: 1.0 - Sqrt(2.0) * Cos(theta / 2.0) * (1.0 - alpha_90)
    /// </summary>
    public class EqUtilizationFacRHSUns : EqEquation
    {
        public static double Calc(double theta, double alpha_90)
        {
            // Math.Cos takes radians, so theta must be in radians. With theta = 90 degrees,
            // Sqrt(2) * Cos(pi/4) is 1, so U equals alpha_90.
            double result = 1.0 - Math.Sqrt(2.0) * Math.Cos(theta / 2.0) * (1.0 - alpha_90);
            if (IsLogginActive())
                EqLogCSA.Write("A3.10.1", "U", "1.0 - Sqrt(2.0) * Cos(theta / 2.0) * (1.0 - alpha_90)", result, new string[] { "theta", "alpha_90" }, theta, alpha_90);
            return result;
        }
    }
}

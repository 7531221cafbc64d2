/*
 * Computes the weld force per unit length r_px by spreading P_x evenly over the length L_x, and
 * logs it when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// r_px (Weld group).
    /// Calc: P_x / L_x
    /// </summary>
    public class EqWGConForcePerUnitLengthX : EqEquation
    {
        public static double Calc(double P_x, double L_x)
        {
            // For example P_x = 50 over L_x = 200 gives 0.25.
            double result = P_x / L_x;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group", "r_px", "P_x / L_x", result, new string[] { "P_x", "L_x" }, P_x, L_x);
            return result;
        }
    }
}

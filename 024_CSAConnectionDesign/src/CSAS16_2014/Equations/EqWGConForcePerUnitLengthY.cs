/*
 * Computes the weld force per unit length r_py by spreading P_y evenly over the length L_y, and
 * logs it when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// r_py (Weld group).
    /// Calc: P_y / L_y
    /// </summary>
    public class EqWGConForcePerUnitLengthY : EqEquation
    {
        public static double Calc(double P_y, double L_y)
        {
            // For example P_y = 50 over L_y = 200 gives 0.25.
            double result = P_y / L_y;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group", "r_py", "P_y / L_y", result, new string[] { "P_y", "L_y" }, P_y, L_y);
            return result;
        }
    }
}

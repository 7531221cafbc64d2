/*
 * Computes the out-of-plane weld force per unit length r_z at the point (x, y). It adds the direct
 * force over the length to the terms from M_x and M_y, and logs when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// r_z (Weld group).
    /// Calc: F_z / L_z + M_x * y / I_wx - M_y * x / I_wy
    /// </summary>
    public class EqWGDesignForcePerUnitLengthZ : EqEquation
    {
        public static double Calc(double F_z, double L_z, double M_x, double y, double I_wx, double M_y, double x, double I_wy)
        {
            // The M_y term is subtracted, so a positive M_y at a positive x lowers r_z.
            double result = F_z / L_z + M_x * y / I_wx - M_y * x / I_wy;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group", "r_z", "F_z / L_z + M_x * y / I_wx - M_y * x / I_wy", result, new string[] { "F_z", "L_z", "M_x", "y", "I_wx", "M_y", "x", "I_wy" }, F_z, L_z, M_x, y, I_wx, M_y, x, I_wy);
            return result;
        }
    }
}

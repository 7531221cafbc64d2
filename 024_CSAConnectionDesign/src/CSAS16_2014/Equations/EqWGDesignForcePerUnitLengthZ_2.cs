/*
 * Computes r_z like the three-term version, but only with the moment about x: F_z / L_z plus M_x *
 * y / I_wx. It logs when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// r_z (Weld group).
    /// Calc: F_z / L_z + M_x * y / I_wx
    /// </summary>
    public class EqWGDesignForcePerUnitLengthZ_2 : EqEquation
    {
        public static double Calc(double F_z, double L_z, double M_x, double y, double I_wx)
        {
            // For example F_z 100, L_z 200, M_x 1000, y 50 and I_wx 100000 give 0.5 + 0.5 = 1.0.
            double result = F_z / L_z + M_x * y / I_wx;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group", "r_z", "F_z / L_z + M_x * y / I_wx", result, new string[] { "F_z", "L_z", "M_x", "y", "I_wx" }, F_z, L_z, M_x, y, I_wx);
            return result;
        }
    }
}

/*
 * Computes the flange compressive force C_f as phi times the yield force of a flange with width
 * b_f and thickness t_f.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// C_f (Cl. 27.3.5.9).
    /// Calc: phi * b_f * t_f * F_y
    /// </summary>
    public class EqFlangeCompressiveForce : EqEquation
    {
        public static double Calc(double phi, double b_f, double t_f, double F_y)
        {
            // Example: phi = 0.9, b_f = 200, t_f = 15 and F_y = 350 give 0.9 * 3000 * 350 =
            // 945,000.
            double result = phi * b_f * t_f * F_y;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 27.3.5.9", "C_f", "phi * b_f * t_f * F_y", result, new string[] { "phi", "b_f", "t_f", "F_y" }, phi, b_f, t_f, F_y);
            return result;
        }
    }
}

/*
 * Computes the flange force F_fu by dividing the moment M by the lever arm d_b - t_b and adding
 * half the axial force P.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// F_fu (AISC DG4).
    /// Calc: M / (d_b - t_b) + P / 2.0
    /// </summary>
    public class EqFlangeAxialForce : EqEquation
    {
        public static double Calc(double M, double d_b, double t_b, double P)
        {
            // Example: M = 100000, d_b = 410, t_b = 10 and P = 200 give 250 + 100 = 350. A d_b
            // equal to t_b divides by zero.
            double result = M / (d_b - t_b) + P / 2.0;
            if (IsLogginActive())
                EqLogCSA.Write("AISC DG4", "F_fu", "M / (d_b - t_b) + P / 2.0", result, new string[] { "M", "d_b", "t_b", "P" }, M, d_b, t_b, P);
            return result;
        }
    }
}

/*
 * Computes the y component r_my of the weld force per unit length caused by the in-plane moment
 * M_z. It uses the x distance of the point and the polar moment I_wp.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// r_my (Weld group).
    /// Calc: M_z * x / I_wp
    /// </summary>
    public class EqWGMomForcePerUnitLengthY : EqEquation
    {
        public static double Calc(double M_z, double x, double I_wp)
        {
            // For example M_z 1000, x 50 and I_wp 100000 give 0.5.
            double result = M_z * x / I_wp;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group", "r_my", "M_z * x / I_wp", result, new string[] { "M_z", "x", "I_wp" }, M_z, x, I_wp);
            return result;
        }
    }
}

/*
 * Computes the x component r_mx of the weld force per unit length caused by the in-plane moment
 * M_z. It uses the y distance of the point and the polar moment I_wp.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// r_mx (Weld group).
    /// Calc: M_z * y / I_wp
    /// </summary>
    public class EqWGMomForcePerUnitLengthX : EqEquation
    {
        public static double Calc(double M_z, double y, double I_wp)
        {
            // For example M_z 1000, y 50 and I_wp 100000 give 0.5.
            double result = M_z * y / I_wp;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group", "r_mx", "M_z * y / I_wp", result, new string[] { "M_z", "y", "I_wp" }, M_z, y, I_wp);
            return result;
        }
    }
}

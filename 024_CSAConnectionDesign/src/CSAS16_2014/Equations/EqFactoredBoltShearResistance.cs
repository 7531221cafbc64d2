/*
 * Computes the factored bolt shear resistance V_r as 0.60 times phi_b, the count n, the bolt area
 * A_b and F_u.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// V_r (Cl. 13.12.1.2).
    /// Calc: 0.60 * phi_b * n * A_b * F_u
    /// </summary>
    public class EqFactoredBoltShearResistance : EqEquation
    {
        public static double Calc(double phi_b, double n, double A_b, double F_u)
        {
            // Example: phi_b = 0.8, n = 2, A_b = 300 and F_u = 800 give 0.6 * 0.8 * 2 * 300 * 800
            // = 230,400.
            double result = 0.60 * phi_b * n * A_b * F_u;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.12.1.2", "V_r", "0.60 * phi_b * n * A_b * F_u", result, new string[] { "phi_b", "n", "A_b", "F_u" }, phi_b, n, A_b, F_u);
            return result;
        }
    }
}

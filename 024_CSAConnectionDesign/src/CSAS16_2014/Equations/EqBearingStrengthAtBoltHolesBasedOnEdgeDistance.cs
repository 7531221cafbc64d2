/*
 * Computes the bearing resistance B_r1 at bolt holes from the clear end distance. It takes the
 * smaller of an edge-distance term and a bolt-diameter term, which share the factor t * F_u.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// B_r1 (Cl. 13.12.1.2).
    /// Calc: Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u)
    /// </summary>
    public class EqBearingStrengthAtBoltHolesBasedOnEdgeDistance : EqEquation
    {
        public static double Calc(double K_1, double L_c, double t, double F_u, double K_2, double d)
        {
            // A zero L_c, which EqClearEndDistanceForBearing returns when the hole reaches the
            // edge, makes the first term, and therefore the result, zero.
            double result = MathEx.Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.12.1.2", "B_r1", "Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u)", result, new string[] { "K_1", "L_c", "t", "F_u", "K_2", "d" }, K_1, L_c, t, F_u, K_2, d);
            return result;
        }
    }
}

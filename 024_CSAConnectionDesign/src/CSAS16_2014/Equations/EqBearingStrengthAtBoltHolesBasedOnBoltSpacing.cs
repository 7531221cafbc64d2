/*
 * Computes the bearing resistance B_r2 at bolt holes from bolt spacing. It takes the smaller of a
 * spacing-based term and a bolt-diameter-based term, which share the factor t * F_u.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// B_r2 (Cl. 13.12.1.2).
    /// Calc: Min(K_1 * s_c * t * F_u, K_2 * d * t * F_u)
    /// </summary>
    public class EqBearingStrengthAtBoltHolesBasedOnBoltSpacing : EqEquation
    {
        public static double Calc(double K_1, double s_c, double t, double F_u, double K_2, double d)
        {
            // Example: K_1 = 1, s_c = 50, K_2 = 3 and d = 20 compare 50 against 60 (each times t *
            // F_u), so spacing governs.
            double result = MathEx.Min(K_1 * s_c * t * F_u, K_2 * d * t * F_u);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.12.1.2", "B_r2", "Min(K_1 * s_c * t * F_u, K_2 * d * t * F_u)", result, new string[] { "K_1", "s_c", "t", "F_u", "K_2", "d" }, K_1, s_c, t, F_u, K_2, d);
            return result;
        }
    }
}

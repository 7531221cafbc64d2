using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// B_r (Cl. 13.12.1.2).
    /// CalcTrue: phi * n_col * Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u)
    /// CalcFalse: phi * n_col * (Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u) + (n_row - 1) * Min(K_1 * s_c * t * F_u, K_2 * d * t * F_u))
    /// </summary>
    public class EqBearingStrengthatBoltHoles : EqEquation
    {
        public static double CalcTrue(double phi, double K_1, double L_c, double K_2, double d, double t, double F_u, double n_col)
        {
            double result = phi * n_col * MathEx.Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.12.1.2", "B_r", "phi * n_col * Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u)", result, new string[] { "phi", "K_1", "L_c", "K_2", "d", "t", "F_u", "n_col" }, phi, K_1, L_c, K_2, d, t, F_u, n_col);
            return result;
        }

        public static double CalcFalse(double phi, double K_1, double L_c, double K_2, double d, double s_c, double n_row, double t, double F_u, double n_col)
        {
            double result = phi * n_col * (MathEx.Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u) + (n_row - 1) * MathEx.Min(K_1 * s_c * t * F_u, K_2 * d * t * F_u));
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.12.1.2", "B_r", "phi * n_col * (Min(K_1 * L_c * t * F_u, K_2 * d * t * F_u) + (n_row - 1) * Min(K_1 * s_c * t * F_u, K_2 * d * t * F_u))", result, new string[] { "phi", "K_1", "L_c", "K_2", "d", "s_c", "n_row", "t", "F_u", "n_col" }, phi, K_1, L_c, K_2, d, s_c, n_row, t, F_u, n_col);
            return result;
        }
    }
}

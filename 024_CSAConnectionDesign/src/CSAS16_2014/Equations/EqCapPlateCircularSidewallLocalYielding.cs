/*
 * Computes the factored sidewall local yielding resistance P_r under a cap plate for a circular
 * section. It scales by phi the smaller of a bearing-length yielding term and full-area yielding
 * F_y * A.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// P_r (Cl. 21.3).
    /// Calc: phi * Min(2.0 * F_y * t * (5.0 * t_cp + l_b), F_y * A)
    /// </summary>
    public class EqCapPlateCircularSidewallLocalYielding : EqEquation
    {
        public static double Calc(double phi, double F_y, double t, double t_cp, double l_b, double A)
        {
            // Unlike EqCapPlateSidewallLocalYielding, this needs no branch on the caller's side,
            // because MathEx.Min picks the governing term directly.
            double result = phi * MathEx.Min(2.0 * F_y * t * (5.0 * t_cp + l_b), F_y * A);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 21.3", "P_r", "phi * Min(2.0 * F_y * t * (5.0 * t_cp + l_b), F_y * A)", result, new string[] { "phi", "F_y", "t", "t_cp", "l_b", "A" }, phi, F_y, t, t_cp, l_b, A);
            return result;
        }
    }
}

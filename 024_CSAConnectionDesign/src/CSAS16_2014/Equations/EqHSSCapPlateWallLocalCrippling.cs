/*
 * Computes the factored wall local crippling resistance P_r of an HSS under a cap plate. It is phi
 * times the wall count n_walls times a crippling term built from wall thickness t, bearing length
 * l_b, width B and plate thickness t_p.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// P_r (Cl. 21.3).
    /// Calc: phi * n_walls * 0.8 * Pow(t, 2.0) * (1.0 + 6.0 * l_b / B * Pow(t / t_p, 1.5)) * Sqrt(E * F_y * t_p / t)
    /// </summary>
    public class EqHSSCapPlateWallLocalCrippling : EqEquation
    {
        public static double Calc(double phi, double n_walls, double t, double l_b, double B, double t_p, double E, double F_y)
        {
            // The bracket grows with l_b / B and with (t / t_p)^1.5, so a zero B or t_p with
            // positive l_b drives the result to infinity. A t of zero gives 0 times infinity,
            // which is NaN.
            double result = phi * n_walls * 0.8 * Math.Pow(t, 2.0) * (1.0 + 6.0 * l_b / B * Math.Pow(t / t_p, 1.5)) * Math.Sqrt(E * F_y * t_p / t);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 21.3", "P_r", "phi * n_walls * 0.8 * Pow(t, 2.0) * (1.0 + 6.0 * l_b / B * Pow(t / t_p, 1.5)) * Sqrt(E * F_y * t_p / t)", result, new string[] { "phi", "n_walls", "t", "l_b", "B", "t_p", "E", "F_y" }, phi, n_walls, t, l_b, B, t_p, E, F_y);
            return result;
        }
    }
}

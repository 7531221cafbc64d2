/*
 * Returns the branch tension capacity as the smaller of the factored effective-width yielding term
 * and phi_a N_t, and logs the formula with all eight inputs when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch effective width failure: phi F1 f_y1 t_1 l_beff, not more than phi N_t.
    /// </summary>
    public class EqRHSBranchLocalYieldingTension : EqEquation
    {
        public static double Calc(double phi, double F_1, double phi_m, double f_y1, double t_1, double l_beff, double phi_a, double N_t)
        {
            // Example: phi 0.9, F_1 1, phi_m 1, f_y1 350, t_1 6 and l_beff 400 give 756000. With
            // phi_a N_t of 500000, the result is 500000.
            double result = MathEx.Min(phi * F_1 * (phi_m * f_y1) * t_1 * l_beff, phi_a * N_t);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSBranchLocalYieldingTension", "Min(phi * F_1 * (phi_m * f_y1) * t_1 * l_beff, phi_a * N_t)", result, new string[] { "phi", "F_1", "phi_m", "f_y1", "t_1", "l_beff", "phi_a", "N_t" }, phi, F_1, phi_m, f_y1, t_1, l_beff, phi_a, N_t);
            return result;
        }
    }
}

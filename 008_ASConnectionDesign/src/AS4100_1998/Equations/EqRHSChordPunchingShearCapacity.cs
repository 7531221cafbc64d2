/*
 * Computes the chord punching shear capacity from the chord wall yield stress, thickness and
 * branch angle, then logs the formula with its seven inputs.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord punching shear: phi F1 0.58 f_y0 t_0 / sin(theta_1) l_peff.
    /// </summary>
    public class EqRHSChordPunchingShearCapacity : EqEquation
    {
        public static double Calc(double phi, double F_1, double phi_m, double f_y0, double t_0, double theta_1, double l_peff)
        {
            // theta_1 is in degrees because SinDeg is used. The division by the sine comes before
            // the multiplication by l_peff. Example: phi 0.9, F_1 1, phi_m 1, f_y0 350, t_0 8,
            // theta_1 90 and l_peff 200 give 1461.6 * 200 = 292320; at 30 degrees the result
            // doubles.
            double result = phi * F_1 * (0.58 * (phi_m * f_y0) * t_0) / MathEx.SinDeg(theta_1) * l_peff;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordPunchingShearCapacity", "phi * F_1 * (0.58 * (phi_m * f_y0) * t_0) / SinDeg(theta_1) * l_peff", result, new string[] { "phi", "F_1", "phi_m", "f_y0", "t_0", "theta_1", "l_peff" }, phi, F_1, phi_m, f_y0, t_0, theta_1, l_peff);
            return result;
        }
    }
}

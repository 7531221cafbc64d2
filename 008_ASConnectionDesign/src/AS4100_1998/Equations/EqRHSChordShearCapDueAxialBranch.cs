/*
 * Computes the chord shear capacity in the branch direction by dividing the factored plastic shear
 * of A_v by the sine of the branch angle in degrees.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord shear in the branch direction: phi 0.58 f_y0 A_v / sin(theta_i).
    /// </summary>
    public class EqRHSChordShearCapDueAxialBranch : EqEquation
    {
        public static double Calc(double phi, double phi_m, double f_y0, double A_v, double theta_i)
        {
            // Example: phi 0.9, phi_m 1, f_y0 350, A_v 1000 and theta_i 60 give 182700 / 0.866,
            // about 210960. A steeper branch lowers the result, down to 182700 at 90 degrees.
            double result = phi * 0.58 * (phi_m * f_y0) * A_v / MathEx.SinDeg(theta_i);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordShearCapDueAxialBranch", "phi * 0.58 * (phi_m * f_y0) * A_v / SinDeg(theta_i)", result, new string[] { "phi", "phi_m", "f_y0", "A_v", "theta_i" }, phi, phi_m, f_y0, A_v, theta_i);
            return result;
        }
    }
}

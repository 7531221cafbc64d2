/*
 * Computes a CHS wall's axial capacity for a longitudinal plate, scaling phi_m*f_y*t² by phi, Q_u
 * and Q_f and dividing by sin theta, then logs the formula when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Axial capacity of a longitudinal plate on a CHS: phi Q_u Q_f f_y t^2 / sin(theta).
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYield_Nh_Circ : EqEquation
    {
        public static double Calc(double phi, double Q_u, double Q_f, double phi_m, double f_y, double t, double theta)
        {
            // Example: phi 0.9, Q_u 1, Q_f 1, phi_m 1, f_y 350, t 6, theta 90 gives 0.9*350*36 =
            // 11340. Smaller angles raise the result, and theta near 0 drives the divisor toward
            // zero.
            double result = phi * Q_u * Q_f * (phi_m * f_y) * t * t / MathEx.SinDeg(theta);
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9 Table 4.1", "HSSMemberLocallyNetForcesChordFaceYield_Nh_Circ", "phi * Q_u * Q_f * (phi_m * f_y) * t * t / SinDeg(theta)", result, new string[] { "phi", "Q_u", "Q_f", "phi_m", "f_y", "t", "theta" }, phi, Q_u, Q_f, phi_m, f_y, t, theta);
            return result;
        }
    }
}

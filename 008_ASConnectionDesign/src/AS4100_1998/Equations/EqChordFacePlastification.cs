/*
 * Computes a chord face capacity phi·Q_u·Q_f·(phi_m·f_y0)·t_0²/sin θ_i and logs it with each input
 * by name through EqLogAS.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord face plastification: phi Q_u Q_f f_y0 t_0^2 / sin(theta_i).
    /// </summary>
    public class EqChordFacePlastification : EqEquation
    {
        public static double Calc(double phi, double Q_u, double Q_f, double phi_m, double f_y0, double t_0, double theta_i)
        {
            // phi_m scales the yield stress before the thickness terms are applied. Example: phi =
            // phi_m = Q_u = Q_f = 1, f_y0 = 350, t_0 = 10 and a sine of 0.5 give 350·100/0.5 =
            // 70,000.
            double result = phi * Q_u * Q_f * (phi_m * f_y0) * t_0 * t_0 / MathEx.SinDeg(theta_i);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.1", "ChordFacePlastification", "phi * Q_u * Q_f * (phi_m * f_y0) * t_0 * t_0 / SinDeg(theta_i)", result, new string[] { "phi", "Q_u", "Q_f", "phi_m", "f_y0", "t_0", "theta_i" }, phi, Q_u, Q_f, phi_m, f_y0, t_0, theta_i);
            return result;
        }
    }
}

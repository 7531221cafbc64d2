/*
 * Computes the chord face yielding capacity in bending at beta = 0.85. It takes Q_u85 and Q_f85 as
 * inputs, the factors EqQuFactorForBeta85 and EqQfFactorForBeta85 compute, and multiplies them by
 * the reduced yield stress, t_0 squared and the lever arm d_1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord face yielding in bending at beta = 0.85: phi Q_u Q_f f_y0 t_0^2 d_1 / sin(theta_i).
    /// </summary>
    public class EqMomentFaceYieldingCapForBeta85 : EqEquation
    {
        public static double Calc(double phi, double Q_u85, double Q_f85, double phi_m, double f_y0, double t_0, double theta_i, double d_1)
        {
            // This is the K gap plastification form multiplied by d_1, which turns a force into a
            // moment. theta_i is in degrees, and theta_i = 30 doubles the value found at 90.
            double result = phi * Q_u85 * Q_f85 * (phi_m * f_y0) * t_0 * t_0 * d_1 / MathEx.SinDeg(theta_i);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.3", "MomentFaceYieldingCapForBeta85", "phi * Q_u85 * Q_f85 * (phi_m * f_y0) * t_0 * t_0 * d_1 / SinDeg(theta_i)", result, new string[] { "phi", "Q_u85", "Q_f85", "phi_m", "f_y0", "t_0", "theta_i", "d_1" }, phi, Q_u85, Q_f85, phi_m, f_y0, t_0, theta_i, d_1);
            return result;
        }
    }
}

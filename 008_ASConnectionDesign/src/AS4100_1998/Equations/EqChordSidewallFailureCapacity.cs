/*
 * Computes a chord side wall capacity, phi·f_k·t_0·b_w/sin θ_i·Q_f, and logs it with its inputs
 * through EqLogAS.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord side wall failure: phi f_k t_0 b_w / sin(theta_i) Q_f.
    /// </summary>
    public class EqChordSidewallFailureCapacity : EqEquation
    {
        public static double Calc(double phi, double f_k, double t_0, double theta_i, double b_w, double Q_f)
        {
            // Evaluated left to right, so the sine divides phi·f_k·t_0·b_w before Q_f multiplies
            // the quotient. Example: phi = Q_f = 1, f_k = 300, t_0 = 10, b_w = 100 and a sine of
            // 0.5 give 600,000.
            double result = phi * f_k * t_0 * b_w / MathEx.SinDeg(theta_i) * Q_f;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "ChordSidewallFailureCapacity", "phi * f_k * t_0 * b_w / SinDeg(theta_i) * Q_f", result, new string[] { "phi", "f_k", "t_0", "theta_i", "b_w", "Q_f" }, phi, f_k, t_0, theta_i, b_w, Q_f);
            return result;
        }
    }
}

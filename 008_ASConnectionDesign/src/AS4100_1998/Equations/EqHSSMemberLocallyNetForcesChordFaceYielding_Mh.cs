/*
 * Computes the bending capacity of a longitudinal plate on the face with the same face-yielding
 * bracket as the cleat equation. It differs in three ways: beta is passed in rather than formed
 * from t_p/b, Q_fb replaces Q_f, and there is no n or sine term. A beta of 1 divides by zero, and
 * a beta above 1 gives NaN from the square root.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// In-plane moment capacity of a longitudinal plate on an RHS face: 0.5 h_p times the axial capacity.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_Mh : EqEquation
    {
        public static double Calc(double phi, double eta, double beta, double Q_fb, double phi_m, double f_y, double t, double h_p)
        {
            double result = phi * 0.5 * h_p * (phi_m * f_y) * t * t / (1.0 - beta) * (2.0 * eta + 4.0 * Math.Sqrt(1.0 - beta)) * Q_fb;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9 Table 5.2", "HSSMemberLocallyNetForcesChordFaceYielding_Mh", "phi * 0.5 * h_p * (phi_m * f_y) * t * t / (1.0 - beta) * (2.0 * eta + 4.0 * Sqrt(1.0 - beta)) * Q_fb", result, new string[] { "phi", "eta", "beta", "Q_fb", "phi_m", "f_y", "t", "h_p" }, phi, eta, beta, Q_fb, phi_m, f_y, t, h_p);
            return result;
        }
    }
}

using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Axial capacity of a longitudinal plate on an RHS face:
    /// phi f_y t^2/(1 - beta) (2 eta + 4 (1 - beta)^0.5) Q_f / sin(theta), beta = t_p/b.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYield_Nh : EqEquation
    {
        public static double Calc(double phi, double eta, double t_p, double b, double Q_f, double phi_m, double f_y, double t, double beta, double theta)
        {
            double result = phi * (phi_m * f_y) * t * t / (1.0 - beta) * (2.0 * eta + 4.0 * Math.Sqrt(1.0 - beta)) * Q_f / MathEx.SinDeg(theta);
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9 Table 5.2", "HSSMemberLocallyNetForcesChordFaceYield_Nh", "phi * (phi_m * f_y) * t * t / (1.0 - beta) * (2.0 * eta + 4.0 * Sqrt(1.0 - beta)) * Q_f / SinDeg(theta)", result, new string[] { "phi", "eta", "t_p", "b", "Q_f", "phi_m", "f_y", "t", "beta", "theta" }, phi, eta, t_p, b, Q_f, phi_m, f_y, t, beta, theta);
            return result;
        }
    }
}

/*
 * Computes the face yielding capacity of the member wall under a cleat, with n as a plain
 * multiplier, phi_m reducing f_y, Q_f applied for chord stress and division by the sine of theta.
 * The ratio t_p/b is formed inline twice. For t_p/b = 0.1 and eta = 2, 1/(1 - 0.1) is about 1.111
 * and the bracket is 4 + 3.795 = 7.795. A t_p equal to b divides by zero.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Face yielding of the member wall under a cleat:
    /// n phi f_y t^2/(1 - t_p/b) (2 eta + 4 (1 - t_p/b)^0.5) Q_f / sin(theta).
    /// </summary>
    public class EqHSSMemberLocallyFaceYielding_Cleat : EqEquation
    {
        public static double Calc(double n, double phi, double phi_m, double f_y, double t, double theta, double eta, double t_p, double b, double Q_f)
        {
            double result = n * phi * (phi_m * f_y) * t * t / (1.0 - t_p / b) * (2.0 * eta + 4.0 * Math.Sqrt(1.0 - t_p / b)) * Q_f / MathEx.SinDeg(theta);
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9 Table 5.2", "HSSMemberLocallyFaceYielding_Cleat", "n * phi * (phi_m * f_y) * t * t / (1.0 - t_p / b) * (2.0 * eta + 4.0 * Sqrt(1.0 - t_p / b)) * Q_f / SinDeg(theta)", result, new string[] { "n", "phi", "phi_m", "f_y", "t", "theta", "eta", "t_p", "b", "Q_f" }, n, phi, phi_m, f_y, t, theta, eta, t_p, b, Q_f);
            return result;
        }
    }
}

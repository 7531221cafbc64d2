/*
 * Computes the shear capacity of the overlapped branch at full overlap from its ultimate strength,
 * its wall thickness and two diameters.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear of the overlapped branch connection at 100 % overlap: phi 0.58 f_u2 t_2 pi/4 (2 d_2/sin(theta_2) + 2 d_e2).
    /// </summary>
    public class EqKovCHS_CHSShearCapacity100 : EqEquation
    {
        public static double Calc(double phi, double f_u2, double d_2, double d_e2, double t_2, double theta_2)
        {
            // The factor 0.58 converts f_u2 to shear strength, and theta_2 is in degrees. Example:
            // phi = 0.9, f_u2 = 450, t_2 = 5, d_2 = 100, d_e2 = 80 and theta_2 = 90 give
            // 0.9*0.58*450*5*pi/4*360, about 332,080.
            double result = phi * 0.58 * f_u2 * t_2 * Math.PI / 4.0 * (2.0 * d_2 / MathEx.SinDeg(theta_2) + 2.0 * d_e2);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.3", "KovCHS_CHSShearCapacity100", "phi * 0.58 * f_u2 * t_2 * PI / 4.0 * (2.0 * d_2 / SinDeg(theta_2) + 2.0 * d_e2)", result, new string[] { "phi", "f_u2", "d_2", "d_e2", "t_2", "theta_2" }, phi, f_u2, d_2, d_e2, t_2, theta_2);
            return result;
        }
    }
}

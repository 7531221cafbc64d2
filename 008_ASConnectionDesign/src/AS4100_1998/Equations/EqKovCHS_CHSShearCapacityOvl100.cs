using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear of the overlap connection up to 100 % overlap: the overlapping branch part over the chord plus
    /// the overlapped branch part (c_s = 2 with the hidden toe welded, else 1).
    /// </summary>
    public class EqKovCHS_CHSShearCapacityOvl100 : EqEquation
    {
        public static double Calc(double phi, double f_u1, double O_v, double d_1, double d_e1, double t_1, double theta_1, double f_u2, double d_2, double c_s, double d_e2, double t_2, double theta_2)
        {
            double result = phi * (0.58 * f_u1 * t_1 * Math.PI / 4.0 * ((1.0 - O_v / 100.0) * 2.0 * d_1 / MathEx.SinDeg(theta_1) + d_e1) + 0.58 * f_u2 * t_2 * Math.PI / 4.0 * (2.0 * d_2 / MathEx.SinDeg(theta_2) + c_s * d_e2));
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.3", "KovCHS_CHSShearCapacityOvl100", "phi * (0.58 * f_u1 * t_1 * PI / 4.0 * ((1.0 - O_v / 100.0) * 2.0 * d_1 / SinDeg(theta_1) + d_e1) + 0.58 * f_u2 * t_2 * PI / 4.0 * (2.0 * d_2 / SinDeg(theta_2) + c_s * d_e2))", result, new string[] { "phi", "f_u1", "O_v", "d_1", "d_e1", "t_1", "theta_1", "f_u2", "d_2", "c_s", "d_e2", "t_2", "theta_2" }, phi, f_u1, O_v, d_1, d_e1, t_1, theta_1, f_u2, d_2, c_s, d_e2, t_2, theta_2);
            return result;
        }
    }
}

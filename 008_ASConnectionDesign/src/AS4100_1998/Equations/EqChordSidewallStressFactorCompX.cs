using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Side wall stress of an X joint with the branch in compression: 0.8 alpha_c f_y0 sin(theta_i).
    /// </summary>
    public class EqChordSidewallStressFactorCompX : EqEquation
    {
        public static double Calc(double alpha_c, double phi_m, double f_y0, double theta_i)
        {
            double result = 0.8 * alpha_c * (phi_m * f_y0) * MathEx.SinDeg(theta_i);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "ChordSidewallStressFactorCompX", "0.8 * alpha_c * (phi_m * f_y0) * SinDeg(theta_i)", result, new string[] { "alpha_c", "phi_m", "f_y0", "theta_i" }, alpha_c, phi_m, f_y0, theta_i);
            return result;
        }
    }
}

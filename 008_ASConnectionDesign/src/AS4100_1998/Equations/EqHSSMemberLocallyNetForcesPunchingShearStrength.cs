/*
 * Computes the plate stress that the chord wall resists in punching shear. The factor 0.58 turns
 * yield stress into shear yield, and phi_m scales f_y before use.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Plate stress the wall takes in punching shear: phi 2 (0.58 f_y) t / t_p.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesPunchingShearStrength : EqEquation
    {
        public static double Calc(double phi, double phi_m, double f_y, double t, double t_p)
        {
            // Example: phi = 0.9, phi_m = 1, f_y = 350, t = 10 and t_p = 20 give
            // 0.9*2*0.58*350*0.5 = 182.7.
            double result = phi * 2.0 * 0.58 * (phi_m * f_y) * t / t_p;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9, punching shear", "HSSMemberLocallyNetForcesPunchingShearStrength", "phi * 2.0 * 0.58 * (phi_m * f_y) * t / t_p", result, new string[] { "phi", "phi_m", "f_y", "t", "t_p" }, phi, phi_m, f_y, t, t_p);
            return result;
        }
    }
}

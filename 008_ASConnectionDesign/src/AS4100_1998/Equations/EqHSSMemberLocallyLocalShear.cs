using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Local shear of the member wall along the cleat: n phi 0.6 f_y b_i t (b_i already projected at theta).
    /// </summary>
    public class EqHSSMemberLocallyLocalShear : EqEquation
    {
        public static double Calc(double n, double phi, double phi_m, double f_y, double b_i, double t, double theta)
        {
            double result = n * phi * 0.6 * (phi_m * f_y) * b_i * t;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9, punching shear", "HSSMemberLocallyLocalShear", "n * phi * 0.6 * (phi_m * f_y) * b_i * t", result, new string[] { "n", "phi", "phi_m", "f_y", "b_i", "t", "theta" }, n, phi, phi_m, f_y, b_i, t, theta);
            return result;
        }
    }
}

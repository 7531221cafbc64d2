/*
 * Computes the basic concrete shear breakout V_br of one anchor. Lengths and concrete strength are
 * divided by mm and MPa of the global unit system to make them unitless, and the product is turned
 * back into a force by multiplying by N.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// V_br (Cl. D.7.2.2).
    /// Calc: 0.58 * Pow(l_e / d_a, 0.2) * Sqrt(d_a / mm) * phi_c * lambda_a * Sqrt(f_c / MPa) * Pow(c_a1 / mm, 1.5) * R * N
    /// </summary>
    public class EqAnchorShearBasicConcBreakout : EqEquation
    {
        public static double Calc(double l_e, double d_a, double phi_c, double lambda_a, double f_c, double c_a1, double R)
        {
            // The unit divisions keep the result the same whatever the working units. Example: a
            // c_a1 of 100 mm contributes 100^1.5 = 1000, so the result grows steeply with edge
            // distance.
            double result = 0.58 * Math.Pow(l_e / d_a, 0.2) * Math.Sqrt(d_a / GlobalUnitSystem.Length.mm) * phi_c * lambda_a * Math.Sqrt(f_c / GlobalUnitSystem.Stress.MPa) * Math.Pow(c_a1 / GlobalUnitSystem.Length.mm, 1.5) * R * GlobalUnitSystem.Force.N;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.2", "V_br", "0.58 * Pow(l_e / d_a, 0.2) * Sqrt(d_a / mm) * phi_c * lambda_a * Sqrt(f_c / MPa) * Pow(c_a1 / mm, 1.5) * R * N", result, new string[] { "l_e", "d_a", "phi_c", "lambda_a", "f_c", "c_a1", "R" }, l_e, d_a, phi_c, lambda_a, f_c, c_a1, R);
            return result;
        }
    }
}

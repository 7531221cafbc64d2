/*
 * Returns the total bolt tension resistance T_r for a four-sided end plate. It reduces n * p_r by
 * a prying term in delta, alpha and rho.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// T_r (Packer & Henderson 4-sided end plate).
    /// Calc: n * p_r / (1.0 + delta * alpha * rho / (1.0 + delta * alpha))
    /// </summary>
    public class EqTotalBoltsStrengthFourSides : EqEquation
    {
        public static double Calc(double p_r, double n, double T_b, double delta, double alpha, double rho, double t, double t_1)
        {
            // Example: delta * alpha = 1 and rho = 1 give n * p_r / 1.5. A delta or alpha of zero
            // gives n * p_r, the value EqTotalBoltsStrengthRigidFourSides returns.
            double result = n * p_r / (1.0 + delta * alpha * rho / (1.0 + delta * alpha));
            // The names array lists every parameter in the same order as the values that follow.
            // Keep the two aligned when a parameter is added or removed.
            if (IsLogginActive())
                EqLogCSA.Write("Packer & Henderson 4-sided end plate", "T_r", "n * p_r / (1.0 + delta * alpha * rho / (1.0 + delta * alpha))", result, new string[] { "p_r", "n", "T_b", "delta", "alpha", "rho", "t", "t_1" }, p_r, n, T_b, delta, alpha, rho, t, t_1);
            return result;
        }
    }
}

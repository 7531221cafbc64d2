/*
 * Returns the total bolt tension resistance T_r for a two-sided end plate. It reduces n * p_r by a
 * prying term that depends on alpha and the ratio b_1 / a_1.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// T_r (Packer & Henderson 2-sided end plate).
    /// Calc: n * p_r / (1.0 + alpha / (1.0 + alpha) * b_1 / a_1)
    /// </summary>
    public class EqTotalBoltsStrength : EqEquation
    {
        public static double Calc(double p_r, double n, double b_1, double a_1, double alpha)
        {
            // Example: n 4, p_r 100, alpha 1 and b_1 equal to a_1 give 400 / 1.5 = 266.7. An alpha
            // of 0 gives the full n * p_r. An alpha of -1 divides by zero.
            double result = n * p_r / (1.0 + alpha / (1.0 + alpha) * b_1 / a_1);
            if (IsLogginActive())
                EqLogCSA.Write("Packer & Henderson 2-sided end plate", "T_r", "n * p_r / (1.0 + alpha / (1.0 + alpha) * b_1 / a_1)", result, new string[] { "p_r", "n", "b_1", "a_1", "alpha" }, p_r, n, b_1, a_1, alpha);
            return result;
        }
    }
}

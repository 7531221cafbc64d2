/*
 * Returns a bolt-group tensile resistance for a four-sided arrangement as n * p_r divided by 1 +
 * delta*alpha*rho/(1 + delta*alpha). When logging is active, it records only the symbolic formula
 * and the result.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// T_r (Packer & Henderson 4-sided end plate).
    /// Calc: n * p_r / (1.0 + delta * alpha * rho / (1.0 + delta * alpha))
    /// </summary>
    public class EqTotalBoltsStrengthFourSides : EqEquation
    {
        public static double Calc(double p_r, double n, double T_b, double delta, double alpha, double rho, double t, double t_1)
        {
            // Example: n = 4, p_r = 10, delta = 1, alpha = 1 and rho = 0.5 give 40 / (1 + 0.25) =
            // 32. If delta * alpha equals -1, the inner division is by zero.
            double result = n * p_r / (1.0 + delta * alpha * rho / (1.0 + delta * alpha));
            // The logged result uses culture-dependent Convert.ToString formatting and an empty
            // reference label.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {5}{8}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "T_r", "n * p_r / (1.0 + delta * alpha * rho / (1.0 + delta * alpha))", Convert.ToString(result) }, "");
            return result;
        }
    }
}

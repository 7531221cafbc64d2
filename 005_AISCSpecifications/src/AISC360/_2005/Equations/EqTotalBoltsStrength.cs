/*
 * Returns a bolt-group tensile resistance as n * p_r divided by 1 + alpha/(1 + alpha) * b_1/a_1,
 * so the second term lowers the total below n * p_r.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// T_r (Packer & Henderson 2-sided end plate).
    /// Calc: n * p_r / (1.0 + alpha / (1.0 + alpha) * b_1 / a_1)
    /// </summary>
    public class EqTotalBoltsStrength : EqEquation
    {
        public static double Calc(double p_r, double n, double b_1, double a_1, double alpha)
        {
            // Example: n = 4, p_r = 10, alpha = 1 and b_1/a_1 = 0.5 give 40 / 1.25 = 32. With
            // alpha = 0 the full n * p_r is returned.
            double result = n * p_r / (1.0 + alpha / (1.0 + alpha) * b_1 / a_1);
            // The result is formatted with Convert.ToString, which uses the current culture, and
            // no substituted numbers or reference label are logged.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {5}{8}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "T_r", "n * p_r / (1.0 + alpha / (1.0 + alpha) * b_1 / a_1)", Convert.ToString(result) }, "");
            return result;
        }
    }
}

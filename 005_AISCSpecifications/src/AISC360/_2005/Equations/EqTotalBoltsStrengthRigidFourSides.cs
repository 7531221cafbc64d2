/*
 * Returns the bolt-group tensile resistance with no reduction, as n times the per-bolt value p_r,
 * and logs the formula and result when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// T_r (Packer & Henderson 4-sided end plate).
    /// Calc: n * p_r
    /// </summary>
    public class EqTotalBoltsStrengthRigidFourSides : EqEquation
    {
        public static double Calc(double p_r, double n)
        {
            // Example: n = 6 and p_r = 12.5 give 75. This equals the four-sided formula above when
            // delta * alpha * rho is zero.
            double result = n * p_r;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {5}{8}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "T_r", "n * p_r", Convert.ToString(result) }, "");
            return result;
        }
    }
}

/*
 * Computes the shear lag factor U as one minus the ratio of x to length L, and logs the value.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// U (Cl. 12.3.3.2).
    /// Calc: 1.0 - x / L
    /// </summary>
    public class EqCase2ShearLagFactor : EqEquation
    {
        public static double Calc(double x, double L)
        {
            // For example, x = 1.5 and L = 6 give 0.75. An x larger than L gives a negative U, and
            // L = 0 gives infinity or NaN.
            double result = 1.0 - x / L;
            // This template has no substituted-values stage. The result is written with
            // Convert.ToString, not ToSmartString.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {5}{8}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "U", "1.0 - x / L", Convert.ToString(result) }, "");
            return result;
        }
    }
}

/*
 * Computes the flat width b of an HSS wall as the outside dimension B minus three wall
 * thicknesses, and logs the value.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b (Cl. 11.3.2).
    /// Calc: B - 3.0 * t
    /// </summary>
    public class EqClearWidthBetweenFilletsHSS : EqEquation
    {
        public static double Calc(double B, double t)
        {
            // For example, B = 8 and t = 0.5 give 6.5, which removes 1.5 t at each side.
            double result = B - 3.0 * t;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {5}{8}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, "b", "B - 3.0 * t", Convert.ToString(result) }, "");
            return result;
        }
    }
}

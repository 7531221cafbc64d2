/*
 * Computes the minimum fillet weld length L_min as four times the weld size w.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// L_min (Cl. 13.13).
    /// Calc: 4.0 * w
    /// </summary>
    public class EqFilletWeldMinimumLength : EqEquation
    {
        public static double Calc(double w)
        {
            // Example: w = 6 gives 24. The result scales linearly, so a zero or negative w passes
            // straight through.
            double result = 4.0 * w;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.13", "L_min", "4.0 * w", result, new string[] { "w" }, w);
            return result;
        }
    }
}

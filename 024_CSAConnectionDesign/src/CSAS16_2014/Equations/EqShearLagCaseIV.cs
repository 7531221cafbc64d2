/*
 * Computes the shear lag factor U. The eccentricity term 1 - x / l is multiplied by a width
 * reduction 3l^2 / (3l^2 + w^2). EqShearLagCaseIVLength returns a value logged under the same
 * symbol l.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// U (Cl. 12.3.3).
    /// Calc: 3.0 * Pow(l, 2.0) / (3.0 * Pow(l, 2.0) + Pow(w, 2.0)) * (1.0 - x / l)
    /// </summary>
    public class EqShearLagCaseIV : EqEquation
    {
        public static double Calc(double l, double w, double x)
        {
            // Example: l 100, w 100 and x 20 give 30000 / 40000 = 0.75, times 0.8, which is 0.6. A
            // w of zero leaves only the eccentricity term.
            double result = 3.0 * Math.Pow(l, 2.0) / (3.0 * Math.Pow(l, 2.0) + Math.Pow(w, 2.0)) * (1.0 - x / l);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "3.0 * Pow(l, 2.0) / (3.0 * Pow(l, 2.0) + Pow(w, 2.0)) * (1.0 - x / l)", result, new string[] { "l", "w", "x" }, l, w, x);
            return result;
        }
    }
}

/*
 * Computes the shear lag factor U as 1 minus the ratio of the eccentricity x to the length l.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// U (Cl. 12.3.3).
    /// Calc: 1.0 - x / l
    /// </summary>
    public class EqShearLagCaseII : EqEquation
    {
        public static double Calc(double x, double l)
        {
            // Example: x 20 and l 100 give 0.8. An x larger than l gives a negative U, and an l of
            // zero gives infinity or NaN.
            double result = 1.0 - x / l;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "U", "1.0 - x / l", result, new string[] { "x", "l" }, x, l);
            return result;
        }
    }
}

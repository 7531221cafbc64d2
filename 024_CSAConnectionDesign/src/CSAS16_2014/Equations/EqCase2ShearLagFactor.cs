/*
 * Computes the shear lag factor U from the connection eccentricity x divided by the connection
 * length L.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// U (Cl. 12.3.3.2).
    /// Calc: 1.0 - x / L
    /// </summary>
    public class EqCase2ShearLagFactor : EqEquation
    {
        public static double Calc(double x, double L)
        {
            // The result is not clamped: an x greater than L gives a negative U, and an L of zero
            // gives an infinite or NaN value. Example: x = 30 and L = 150 give 0.8.
            double result = 1.0 - x / L;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3.2", "U", "1.0 - x / L", result, new string[] { "x", "L" }, x, L);
            return result;
        }
    }
}

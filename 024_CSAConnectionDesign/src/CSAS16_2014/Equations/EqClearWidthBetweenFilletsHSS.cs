/*
 * Computes the flat clear width b of an HSS wall between the fillets by removing 3.0 * t from the
 * outer width B.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// b (Cl. 11.3.2).
    /// Calc: B - 3.0 * t
    /// </summary>
    public class EqClearWidthBetweenFilletsHSS : EqEquation
    {
        public static double Calc(double B, double t)
        {
            // Example: B = 200 and t = 10 give 170. Nothing clamps the result, so a wall that is
            // thick relative to B makes b negative.
            double result = B - 3.0 * t;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 11.3.2", "b", "B - 3.0 * t", result, new string[] { "B", "t" }, B, t);
            return result;
        }
    }
}

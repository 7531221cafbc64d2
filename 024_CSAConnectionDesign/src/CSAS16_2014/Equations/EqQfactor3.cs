/*
 * Returns the coped-beam coefficient Q as 1.30 divided by the square of lambda, so Q falls quickly
 * with slenderness.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Q (Coped beam buckling).
    /// Calc: 1.30 / Pow(lambda, 2.0)
    /// </summary>
    public class EqQfactor3 : EqEquation
    {
        public static double Calc(double lambda)
        {
            // Example: lambda 2.0 gives 0.325, and lambda 1.0 gives 1.30. A lambda of zero gives
            // infinity.
            double result = 1.30 / Math.Pow(lambda, 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("Coped beam buckling", "Q", "1.30 / Pow(lambda, 2.0)", result, new string[] { "lambda" }, lambda);
            return result;
        }
    }
}

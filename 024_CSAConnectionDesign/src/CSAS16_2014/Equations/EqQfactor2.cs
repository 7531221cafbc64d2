/*
 * Returns the coped-beam coefficient Q as a straight line falling with slenderness lambda.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Q (Coped beam buckling).
    /// Calc: 1.34 - 0.486 * lambda
    /// </summary>
    public class EqQfactor2 : EqEquation
    {
        public static double Calc(double lambda)
        {
            // Example: lambda 0.7 gives about 1.0, lambda 1.0 gives 0.854, and lambda 2.0 gives
            // 0.368. Beyond about 2.76 the result goes negative.
            double result = 1.34 - 0.486 * lambda;
            if (IsLogginActive())
                EqLogCSA.Write("Coped beam buckling", "Q", "1.34 - 0.486 * lambda", result, new string[] { "lambda" }, lambda);
            return result;
        }
    }
}

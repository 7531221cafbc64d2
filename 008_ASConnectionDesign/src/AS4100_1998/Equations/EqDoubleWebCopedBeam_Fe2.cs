/*
 * Gives the linear reduction factor for the middle slenderness range, and logs lambda when logging
 * is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Q for 0.7 &lt; lambda up to 1.41: 1.34 - 0.486 lambda.
    /// </summary>
    public class EqDoubleWebCopedBeam_Fe2 : EqEquation
    {
        public static double Calc(double lambda)
        {
            // Lambda=0.7 gives 0.9998 and lambda=1.41 gives 0.655, close to the neighbouring
            // ranges' values. Lambda is not range-checked.
            double result = 1.34 - 0.486 * lambda;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 9, coped beams", "DoubleWebCopedBeam_Fe2", "1.34 - 0.486 * lambda", result, new string[] { "lambda" }, lambda);
            return result;
        }
    }
}

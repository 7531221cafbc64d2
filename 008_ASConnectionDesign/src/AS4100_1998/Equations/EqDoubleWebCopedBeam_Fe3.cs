/*
 * Gives the inverse-square reduction factor for high slenderness, and logs lambda when logging is
 * active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Q for lambda above 1.41: 1.30 / lambda^2.
    /// </summary>
    public class EqDoubleWebCopedBeam_Fe3 : EqEquation
    {
        public static double Calc(double lambda)
        {
            // Lambda=1.41 gives 0.654, close to the end of the linear range. A lambda of zero
            // divides by zero.
            double result = 1.30 / (lambda * lambda);
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 9, coped beams", "DoubleWebCopedBeam_Fe3", "1.30 / (lambda * lambda)", result, new string[] { "lambda" }, lambda);
            return result;
        }
    }
}

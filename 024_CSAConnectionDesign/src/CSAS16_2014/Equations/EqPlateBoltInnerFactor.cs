/*
 * Computes the inner bolt factor a_i from the cube of the ratio of plate thickness t_p to bolt
 * diameter d_b, using fixed coefficients.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// a_i (AISC DG4 Eq. 3.11).
    /// Calc: 3.682 * Pow(t_p / d_b, 3.0) - 0.085
    /// </summary>
    public class EqPlateBoltInnerFactor : EqEquation
    {
        public static double Calc(double t_p, double d_b)
        {
            // Example: t_p equal to d_b gives 3.682 - 0.085 = 3.597. Once the ratio falls below
            // about 0.285, the cube no longer outweighs 0.085 and the result turns negative.
            double result = 3.682 * Math.Pow(t_p / d_b, 3.0) - 0.085;
            if (IsLogginActive())
                EqLogCSA.Write("AISC DG4 Eq. 3.11", "a_i", "3.682 * Pow(t_p / d_b, 3.0) - 0.085", result, new string[] { "t_p", "d_b" }, t_p, d_b);
            return result;
        }
    }
}

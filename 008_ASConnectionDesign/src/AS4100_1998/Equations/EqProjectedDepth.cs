/*
 * Divides the depth d by the cosine of alpha to give the projected depth. Math.Cos takes radians,
 * so alpha is read in radians here. An alpha of 0 returns d unchanged.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// d_p (HSS weld).
    /// Calc: d / Cos(alpha)
    /// </summary>
    public class EqProjectedDepth : EqEquation
    {
        public static double Calc(double d, double alpha)
        {
            double result = d / Math.Cos(alpha);
            if (IsLogginActive())
                EqLogAS.Write("HSS weld", "d_p", "d / Cos(alpha)", result, new string[] { "d", "alpha" }, d, alpha);
            return result;
        }
    }
}

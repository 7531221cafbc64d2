/*
 * Gives a hex head's bearing area as a constant times F squared, less the gross area A_g, logged
 * when active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A_brg (Cl. D.6.3.4).
    /// Calc: 0.866025 * Pow(F, 2.0) - A_g
    /// </summary>
    public class EqAnchorHexBearingArea : EqEquation
    {
        public static double Calc(double F, double A_g)
        {
            // No lower bound is applied; the result is whatever the subtraction gives.
            double result = 0.866025 * Math.Pow(F, 2.0) - A_g;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.6.3.4", "A_brg", "0.866025 * Pow(F, 2.0) - A_g", result, new string[] { "F", "A_g" }, F, A_g);
            return result;
        }
    }
}

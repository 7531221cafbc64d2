/*
 * Gives the minimum anchor spacing as four anchor diameters and logs it when equation logging is
 * active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// s_min (Cl. D.9.1).
    /// Calc: 4.0 * d_a
    /// </summary>
    public class EqAnchorMinimumSpacing : EqEquation
    {
        public static double Calc(double d_a)
        {
            // Example: a d_a of 20 gives 80.
            double result = 4.0 * d_a;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.9.1", "s_min", "4.0 * d_a", result, new string[] { "d_a" }, d_a);
            return result;
        }
    }
}

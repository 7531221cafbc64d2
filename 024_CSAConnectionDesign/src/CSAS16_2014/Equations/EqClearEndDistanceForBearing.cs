/*
 * Computes the clear end distance L_c from the edge of the bolt hole. The result matches the L_c
 * input of EqBearingStrengthAtBoltHolesBasedOnEdgeDistance.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// L_c (Cl. 13.12.1.2).
    /// Calc: Max(0.0, e - d_h / 2.0)
    /// </summary>
    public class EqClearEndDistanceForBearing : EqEquation
    {
        public static double Calc(double e, double d_h)
        {
            // The result is clamped at zero: e = 10 with d_h = 24 gives -2, which is returned as
            // 0.0, while e = 40 gives 28.
            double result = MathEx.Max(0.0, e - d_h / 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.12.1.2", "L_c", "Max(0.0, e - d_h / 2.0)", result, new string[] { "e", "d_h" }, e, d_h);
            return result;
        }
    }
}

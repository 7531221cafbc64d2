/*
 * Computes the length l_sw for an end plate splice as twice a one-sided length. That length is g,
 * less 2.5 * t, plus half of d_bh, plus an eighth-circle arc with the same radius that
 * EqEPSpliceMLsf uses.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// l_sw (End plate splice).
    /// Calc: 2.0 * (g - 2.5 * t + d_bh / 2.0 + PI / 4.0 * (2.5 * t + t_weld - t_p / 2.0))
    /// </summary>
    public class EqEPSpliceMLsw : EqEquation
    {
        public static double Calc(double g, double t, double d_bh, double t_weld, double t_p)
        {
            // Example: g = 100, t = 10, d_bh = 20, t_weld = 8 and t_p = 20 give 2 * (100 - 25 + 10
            // + 0.7854 * 23) ≈ 206.1.
            double result = 2.0 * (g - 2.5 * t + d_bh / 2.0 + Math.PI / 4.0 * (2.5 * t + t_weld - t_p / 2.0));
            if (IsLogginActive())
                EqLogCSA.Write("End plate splice", "l_sw", "2.0 * (g - 2.5 * t + d_bh / 2.0 + PI / 4.0 * (2.5 * t + t_weld - t_p / 2.0))", result, new string[] { "g", "t", "d_bh", "t_weld", "t_p" }, g, t, d_bh, t_weld, t_p);
            return result;
        }
    }
}

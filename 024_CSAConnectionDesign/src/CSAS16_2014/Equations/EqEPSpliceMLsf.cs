/*
 * Computes the length l_sf for an end plate splice. It starts from d - 5.0 * t and adds a
 * quarter-circle arc of radius 2.5 * t + t_weld - t_p / 2.0.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// l_sf (End plate splice).
    /// Calc: d - 5.0 * t + PI / 2.0 * (2.5 * t + t_weld - t_p / 2.0)
    /// </summary>
    public class EqEPSpliceMLsf : EqEquation
    {
        public static double Calc(double d, double t, double t_weld, double t_p)
        {
            // Example: d = 300, t = 10, t_weld = 8 and t_p = 20 give 300 - 50 + 1.5708 * (25 + 8 -
            // 10) ≈ 286.1.
            double result = d - 5.0 * t + Math.PI / 2.0 * (2.5 * t + t_weld - t_p / 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("End plate splice", "l_sf", "d - 5.0 * t + PI / 2.0 * (2.5 * t + t_weld - t_p / 2.0)", result, new string[] { "d", "t", "t_weld", "t_p" }, d, t, t_weld, t_p);
            return result;
        }
    }
}

/*
 * Computes a punching shear length along the web faces as twice the sum of a straight run g - 2.5t
 * + d_bh / 2 and an eighth-circle arc. The arc has the same radius as in EqEPSpliceMLsf, and the
 * length is logged when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Punching shear length along a web face (ASI DG24 Sec. 4.11)
    /// </summary>
    public class EqEPSpliceMLsw : EqEquation
    {
        /// <summary>
        /// For example, g = 100, t = 10, d_bh = 22, t_weld = 8 and t_p = 20 give 2 * (86 + 0.7854 *
        /// 23) = 208.1.
        /// </summary>
        public static double Calc(double g, double t, double d_bh, double t_weld, double t_p)
        {
            double Result = 2.0 * (g - 2.5 * t + d_bh / 2.0 + Math.PI / 4.0 * (2.5 * t + t_weld - t_p / 2.0));
            if (IsLogginActive())
                AddEquationToLog("l_sw = 2.0 * (g - 2.5 * t + d_bh / 2.0 + PI / 4.0 * (2.5 * t + t_weld - t_p / 2.0)); g = {0}, t = {1}, d_bh = {2}, t_weld = {3}, t_p = {4}; l_sw = {5}", g.ToSmartString(), t.ToSmartString(), d_bh.ToSmartString(), t_weld.ToSmartString(), t_p.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11", EQuationPriority.Low);
            return Result;
        }
    }
}

/*
 * Computes a punching shear length along a flange face as a straight part d - 5t plus a
 * quarter-circle arc of radius 2.5t + t_weld - t_p / 2, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Punching shear length along a flange face (ASI DG24 Sec. 4.11)
    /// </summary>
    public class EqEPSpliceMLsf : EqEquation
    {
        /// <summary>
        /// For example, d = 300, t = 10, t_weld = 8 and t_p = 20 give 250 + 1.5708 * 23 = 286.1. If
        /// t_p / 2 exceeds 2.5t + t_weld, the arc term turns negative.
        /// </summary>
        public static double Calc(double d, double t, double t_weld, double t_p)
        {
            double Result = d - 5.0 * t + Math.PI / 2.0 * (2.5 * t + t_weld - t_p / 2.0);
            if (IsLogginActive())
                AddEquationToLog("l_sf = d - 5.0 * t + PI / 2.0 * (2.5 * t + t_weld - t_p / 2.0); d = {0}, t = {1}, t_weld = {2}, t_p = {3}; l_sf = {4}", d.ToSmartString(), t.ToSmartString(), t_weld.ToSmartString(), t_p.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11", EQuationPriority.Low);
            return Result;
        }
    }
}

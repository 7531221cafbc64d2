/*
 * Computes a punching shear moment capacity as phi times the plate shear strength times its
 * thickness times the flange and web lengths, each weighted by its own lever arm. The working is
 * logged when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Moment capacity of the end plate splice governed by punching shear (ASI DG24 Sec. 4.11)
    /// </summary>
    public class EqEPSpliceMPunchingShear : EqEquation
    {
        /// <summary>
        /// f_tp, l_sf and l_sw match the outputs of EqEPSpliceMFtp, EqEPSpliceMLsf and
        /// EqEPSpliceMLsw. l_sf acts over d - t and l_sw over d - g, so a g equal to d drops the
        /// web part entirely.
        /// </summary>
        public static double Calc(double phi, double f_tp, double t_p, double l_sf, double d, double t, double l_sw, double g)
        {
            double Result = phi * f_tp * t_p * (l_sf * (d - t) + l_sw * (d - g));
            if (IsLogginActive())
                AddEquationToLog("phi M_ps = phi * f_tp * t_p * (l_sf * (d - t) + l_sw * (d - g)); phi = {0}, f_tp = {1}, t_p = {2}, l_sf = {3}, d = {4}, t = {5}, l_sw = {6}, g = {7}; phi M_ps = {8}", phi.ToSmartString(), f_tp.ToSmartString(), t_p.ToSmartString(), l_sf.ToSmartString(), d.ToSmartString(), t.ToSmartString(), l_sw.ToSmartString(), g.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11", EQuationPriority.Low);
            return Result;
        }
    }
}

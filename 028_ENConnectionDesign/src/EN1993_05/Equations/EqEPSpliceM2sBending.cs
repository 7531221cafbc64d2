/*
 * Computes a design moment capacity of a two-sided end plate splice as phi times a combined bolt
 * and plate force acting over the lever arm d - t. Every input is logged when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Moment capacity of a two-sided bolted end plate splice (ASI DG24 Sec. 4.11)
    /// </summary>
    public class EqEPSpliceM2sBending : EqEquation
    {
        /// <summary>
        /// The bolt term n_t * pi * d_f^3 * f_yb / 8 is four times the bolt moment of
        /// EqEPSpliceM4sMb. The plate term scales t_p^2 * f_pl by yield-line widths, and the net
        /// width w_eq - n_t * d_h takes out the bolt holes. Both terms are divided by 4 * e_1prima
        /// * d_prima, so a zero in either gives an infinite or NaN result.
        /// </summary>
        public static double Calc(double phi, double n_t, double d_f, double f_yb, double d_prima, double t_p, double f_pl, double w_eq, double e_1prima, double d_h, double d, double t)
        {
            double Result = phi * ((n_t * (Math.PI * Math.Pow(d_f, 3.0) * f_yb / 8.0) * d_prima + Math.Pow(t_p, 2.0) * f_pl * (w_eq * (d_prima + 2.0 * e_1prima) + (w_eq - n_t * d_h) * d_prima)) / (4.0 * e_1prima * d_prima)) * (d - t);
            if (IsLogginActive())
                AddEquationToLog("phi M_c = phi * ((n_t * (PI * Pow(d_f, 3.0) * f_yb / 8.0) * d_prima + Pow(t_p, 2.0) * f_pl * (w_eq * (d_prima + 2.0 * e_1prima) + (w_eq - n_t * d_h) * d_prima)) / (4.0 * e_1prima * d_prima)) * (d - t); phi = {0}, n_t = {1}, d_f = {2}, f_yb = {3}, d_prima = {4}, t_p = {5}, f_pl = {6}, w_eq = {7}, e_1prima = {8}, d_h = {9}, d = {10}, t = {11}; phi M_c = {12}", phi.ToSmartString(), n_t.ToSmartString(), d_f.ToSmartString(), f_yb.ToSmartString(), d_prima.ToSmartString(), t_p.ToSmartString(), f_pl.ToSmartString(), w_eq.ToSmartString(), e_1prima.ToSmartString(), d_h.ToSmartString(), d.ToSmartString(), t.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11", EQuationPriority.Low);
            return Result;
        }
    }
}

/*
 * Computes the second intermediate plate mechanism. It adds two terms over a_p + e_1prima, one of
 * them weighted by h, to the yield-line moments M_1p + M_2p over d_prima, and multiplies the sum
 * by the lever arm d - t, logging the working when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Intermediate plate moment capacity, second mechanism (ASI DG24 Sec. 4.11)
    /// </summary>
    public class EqEPSpliceM4sIntPlate2 : EqEquation
    {
        /// <summary>
        /// B_I * a_p enters the first term doubled and the second term scaled by h, so an h below 1
        /// shrinks the second term's B_I part. The outer 2.0 then doubles the whole second term. A
        /// zero a_p + e_1prima or d_prima gives an infinite or NaN result.
        /// </summary>
        public static double Calc(double B_I, double a_p, double M_2p, double M_b, double e_1prima, double h, double M_4p, double M_1p, double d_prima, double d, double t)
        {
            double Result = ((2.0 * B_I * a_p + M_2p + 2.0 * M_b) / (a_p + e_1prima) + 2.0 * ((h * B_I * a_p + M_4p + M_b) / (a_p + e_1prima)) + (M_1p + M_2p) / d_prima) * (d - t);
            if (IsLogginActive())
                AddEquationToLog("M_cint = ((2.0 * B_I * a_p + M_2p + 2.0 * M_b) / (a_p + e_1prima) + 2.0 * ((h * B_I * a_p + M_4p + M_b) / (a_p + e_1prima)) + (M_1p + M_2p) / d_prima) * (d - t); B_I = {0}, a_p = {1}, M_2p = {2}, M_b = {3}, e_1prima = {4}, h = {5}, M_4p = {6}, M_1p = {7}, d_prima = {8}, d = {9}, t = {10}; M_cint = {11}", B_I.ToSmartString(), a_p.ToSmartString(), M_2p.ToSmartString(), M_b.ToSmartString(), e_1prima.ToSmartString(), h.ToSmartString(), M_4p.ToSmartString(), M_1p.ToSmartString(), d_prima.ToSmartString(), d.ToSmartString(), t.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11", EQuationPriority.Low);
            return Result;
        }
    }
}

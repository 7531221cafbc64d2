/*
 * Computes the thick plate moment capacity from M_1p and the term 2 * B_I * (d_prima + e_1prima +
 * h * d_prima), divides by d_prima and multiplies by the lever arm d - t. The working is logged
 * when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Thick plate moment capacity (ASI DG24 Sec. 4.11)
    /// </summary>
    public class EqEPSpliceM4sThickPlate : EqEquation
    {
        /// <summary>
        /// h scales only the last d_prima inside the bracket, so h = 0 leaves d_prima + e_1prima. A
        /// zero d_prima gives an infinite or NaN result.
        /// </summary>
        public static double Calc(double M_1p, double B_I, double d_prima, double e_1prima, double h, double d, double t)
        {
            double Result = ((M_1p + 2.0 * B_I * (d_prima + e_1prima + h * d_prima)) / d_prima) * (d - t);
            if (IsLogginActive())
                AddEquationToLog("M_cthick = ((M_1p + 2.0 * B_I * (d_prima + e_1prima + h * d_prima)) / d_prima) * (d - t); M_1p = {0}, B_I = {1}, d_prima = {2}, e_1prima = {3}, h = {4}, d = {5}, t = {6}; M_cthick = {7}", M_1p.ToSmartString(), B_I.ToSmartString(), d_prima.ToSmartString(), e_1prima.ToSmartString(), h.ToSmartString(), d.ToSmartString(), t.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11", EQuationPriority.Low);
            return Result;
        }
    }
}

/*
 * Computes the thin plate moment capacity by summing three yield-line groups, each divided by a
 * plate distance, and multiplying by the lever arm d - t. The working is logged when logging is
 * active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Thin plate moment capacity (ASI DG24 Sec. 4.11)
    /// </summary>
    public class EqEPSpliceM4sThinPlate : EqEquation
    {
        /// <summary>
        /// The middle group counts (M_5p + M_2p + M_b) / e_1prima twice, while the last divides by
        /// 2 * e_1prima, so halving e_1prima doubles both. M_2p appears in all three groups. A zero
        /// d_prima or e_1prima makes the result infinite or NaN.
        /// </summary>
        public static double Calc(double M_1p, double M_2p, double d_prima, double M_5p, double M_b, double e_1prima, double M_3p, double d, double t)
        {
            double Result = ((M_1p + M_2p) / d_prima + 2.0 * ((M_5p + M_2p + M_b) / e_1prima) + (M_3p + M_2p + 2.0 * M_b) / (2.0 * e_1prima)) * (d - t);
            if (IsLogginActive())
                AddEquationToLog("M_cthin = ((M_1p + M_2p) / d_prima + 2.0 * ((M_5p + M_2p + M_b) / e_1prima) + (M_3p + M_2p + 2.0 * M_b) / (2.0 * e_1prima)) * (d - t); M_1p = {0}, M_2p = {1}, d_prima = {2}, M_5p = {3}, M_b = {4}, e_1prima = {5}, M_3p = {6}, d = {7}, t = {8}; M_cthin = {9}", M_1p.ToSmartString(), M_2p.ToSmartString(), d_prima.ToSmartString(), M_5p.ToSmartString(), M_b.ToSmartString(), e_1prima.ToSmartString(), M_3p.ToSmartString(), d.ToSmartString(), t.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11", EQuationPriority.Low);
            return Result;
        }
    }
}

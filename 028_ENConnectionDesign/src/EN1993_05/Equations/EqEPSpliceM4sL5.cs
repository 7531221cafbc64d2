/*
 * Computes the yield line length l_5 as a weighted combination of depths over the denominator k_ep
 * * e_1prima + e_2, the same denominator EqEPSpliceM4sL3 uses, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Yield line length l_5 (ASI DG24 Sec. 4.11.5)
    /// </summary>
    public class EqEPSpliceM4sL5 : EqEquation
    {
        /// <summary>
        /// With k_ep = 1, e_1prima = 40, d = 300, g_ep = 20, e_2 = 30 and d_prima = 200 this gives
        /// (40 * 310 + 30 * 210) / 70 = 267.1. A zero denominator gives an infinite or NaN length,
        /// just as it does for l_3.
        /// </summary>
        public static double Calc(double e_1prima, double d, double g_ep, double k_ep, double e_2, double d_prima)
        {
            double Result = (e_1prima * ((d - g_ep) * k_ep + e_2) + e_2 * (e_2 + d_prima - k_ep * g_ep)) / (k_ep * e_1prima + e_2);
            if (IsLogginActive())
                AddEquationToLog("l_5 = (e_1prima * ((d - g_ep) * k_ep + e_2) + e_2 * (e_2 + d_prima - k_ep * g_ep)) / (k_ep * e_1prima + e_2); e_1prima = {0}, d = {1}, g_ep = {2}, k_ep = {3}, e_2 = {4}, d_prima = {5}; l_5 = {6}", e_1prima.ToSmartString(), d.ToSmartString(), g_ep.ToSmartString(), k_ep.ToSmartString(), e_2.ToSmartString(), d_prima.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            return Result;
        }
    }
}

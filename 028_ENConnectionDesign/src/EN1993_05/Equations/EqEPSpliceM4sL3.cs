/*
 * Computes the yield line length l_3 as the width reduced by twice g_ep, plus a term in e_2
 * weighted by k_ep, and logs the substitution when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Yield line length l_3 (ASI DG24 Sec. 4.11.5)
    /// </summary>
    public class EqEPSpliceM4sL3 : EqEquation
    {
        /// <summary>
        /// With k_ep = 1 the g_ep * (1 - k_ep) part vanishes and the fraction reduces to 2 * e_2.
        /// For example, b_prima = 100, g_ep = 20, e_2 = 30 and e_1prima = 40 give 60 + 60 = 120. A
        /// zero k_ep * e_1prima + e_2 divides by zero.
        /// </summary>
        public static double Calc(double b_prima, double g_ep, double e_2, double e_1prima, double k_ep)
        {
            double Result = b_prima - 2.0 * g_ep + 2.0 * e_2 * (e_1prima + e_2 + g_ep * (1.0 - k_ep)) / (k_ep * e_1prima + e_2);
            if (IsLogginActive())
                AddEquationToLog("l_3 = b_prima - 2.0 * g_ep + 2.0 * e_2 * (e_1prima + e_2 + g_ep * (1.0 - k_ep)) / (k_ep * e_1prima + e_2); b_prima = {0}, g_ep = {1}, e_2 = {2}, e_1prima = {3}, k_ep = {4}; l_3 = {5}", b_prima.ToSmartString(), g_ep.ToSmartString(), e_2.ToSmartString(), e_1prima.ToSmartString(), k_ep.ToSmartString(), Result.ToSmartString(), "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            return Result;
        }
    }
}

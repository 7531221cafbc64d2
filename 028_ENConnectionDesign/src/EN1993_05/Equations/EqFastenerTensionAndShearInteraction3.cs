/*
 * Computes a tension and shear interaction value with both ratios raised to 2/3, and logs the
 * inputs and result when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Tension and shear interaction, exponent 2/3 (EN 1992-4 Table 7.3)
    /// </summary>
    public class EqFastenerTensionAndShearInteraction3 : EqEquation
    {
        public static double Calc(double N_Ed, double N_Rdi, double V_Ed, double V_Rdi)
        {
            // With an exponent below 1, each ratio under 1 grows. For example, 0.6 and 0.8 give
            // 0.711 + 0.862 = 1.57. A negative ratio yields NaN from Math.Pow.
            double Result = Math.Pow(N_Ed / N_Rdi, 2.0 / 3.0) + Math.Pow(V_Ed / V_Rdi, 2.0 / 3.0);
            if (IsLogginActive())
                AddEquationToLog("beta = Pow(N_Ed / N_Rdi, 2.0 / 3.0) + Pow(V_Ed / V_Rdi, 2.0 / 3.0); N_Ed = {0}, N_Rdi = {1}, V_Ed = {2}, V_Rdi = {3}; beta = {4}", N_Ed.ToSmartString(), N_Rdi.ToSmartString(), V_Ed.ToSmartString(), V_Rdi.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Table 7.3", EQuationPriority.Low);
            return Result;
        }
    }
}

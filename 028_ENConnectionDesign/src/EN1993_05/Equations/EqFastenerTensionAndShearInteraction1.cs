/*
 * Computes a tension and shear interaction value with both ratios raised to 1.5, and logs the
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
    /// Tension and shear interaction, exponent 1.5 (EN 1992-4 Table 7.3)
    /// </summary>
    public class EqFastenerTensionAndShearInteraction1 : EqEquation
    {
        public static double Calc(double N_Ed, double N_Rdi, double V_Ed, double V_Rdi)
        {
            // For example, 0.6 and 0.8 give 0.465 + 0.716 = 1.18. A negative ratio makes Math.Pow
            // return NaN, because the exponent is not an integer.
            double Result = Math.Pow(N_Ed / N_Rdi, 1.5) + Math.Pow(V_Ed / V_Rdi, 1.5);
            if (IsLogginActive())
                AddEquationToLog("beta = Pow(N_Ed / N_Rdi, 1.5) + Pow(V_Ed / V_Rdi, 1.5); N_Ed = {0}, N_Rdi = {1}, V_Ed = {2}, V_Rdi = {3}; beta = {4}", N_Ed.ToSmartString(), N_Rdi.ToSmartString(), V_Ed.ToSmartString(), V_Rdi.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Table 7.3", EQuationPriority.Low);
            return Result;
        }
    }
}

/*
 * Computes a linear tension and shear interaction value as the plain sum of the two ratios, and
 * logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Tension and shear interaction, linear (EN 1992-4 Table 7.3)
    /// </summary>
    public class EqFastenerTensionAndShearInteraction2 : EqEquation
    {
        public static double Calc(double N_Ed, double N_Rdi, double V_Ed, double V_Rdi)
        {
            // No power is applied, so a negative load lowers the sum rather than adding to it. For
            // example, 0.6 and 0.8 give 1.4.
            double Result = N_Ed / N_Rdi + V_Ed / V_Rdi;
            if (IsLogginActive())
                AddEquationToLog("beta = N_Ed / N_Rdi + V_Ed / V_Rdi; N_Ed = {0}, N_Rdi = {1}, V_Ed = {2}, V_Rdi = {3}; beta = {4}", N_Ed.ToSmartString(), N_Rdi.ToSmartString(), V_Ed.ToSmartString(), V_Rdi.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Table 7.3", EQuationPriority.Low);
            return Result;
        }
    }
}

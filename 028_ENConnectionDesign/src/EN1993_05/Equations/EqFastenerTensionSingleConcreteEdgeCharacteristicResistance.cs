/*
 * Returns the basic concrete edge resistance of a single fastener as a product of power terms in
 * diameter, length, concrete strength and edge distance. The caller supplies the exponents alpha
 * and beta. A plain-text line is logged when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Basic characteristic resistance of a single fastener for concrete edge failure (EN 1992-4 Cl. 7.2.2.5)
    /// </summary>
    public class EqFastenerTensionSingleConcreteEdgeCharacteristicResistance : EqEquation
    {
        public static double Calc(double k_5, double d, double alpha, double l_f, double beta, double f_ck, double c_1)
        {
            // With alpha = beta = 0 both power terms are 1, so k_5 = 1.7, f_ck = 25 and c_1 = 100
            // give 1.7 × 5 × 1000 = 8500.
            double Result = k_5 * Math.Pow(d, alpha) * Math.Pow(l_f, beta) * Math.Sqrt(f_ck) * Math.Pow(c_1, 1.5);
            if (IsLogginActive())
                AddEquationToLog("V0_Rk,c = k_5 * Pow(d, alpha) * Pow(l_f, beta) * Sqrt(f_ck) * Pow(c_1, 1.5); k_5 = {0}, d = {1}, alpha = {2}, l_f = {3}, beta = {4}, f_ck = {5}, c_1 = {6}; V0_Rk,c = {7}", k_5.ToSmartString(), d.ToSmartString(), alpha.ToSmartString(), l_f.ToSmartString(), beta.ToSmartString(), f_ck.ToSmartString(), c_1.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.2.5", EQuationPriority.Low);
            return Result;
        }
    }
}

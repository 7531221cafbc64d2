/*
 * Combines the normal and shear stresses on a fillet weld throat into one equivalent stress by the
 * von Mises rule, logging the equation when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Von Mises stress on the throat section of a fillet weld (EN 1993-1-8 Cl. 4.5.3.2 (4.1))
    /// </summary>
    public class EqStressesOnTheThroatSectionOfAFilletWeld : EqEquation
    {
        public static double Calc(double sigma_perp, double tau_perp, double tau_par)
        {
            // Each component is squared, so input signs do not change the result. With sigma_perp
            // = 100, tau_perp = 100 and tau_par = 50: 10000 + 3 * (10000 + 2500) = 47500, whose
            // root is about 217.9 N/mm2.
            double Result = Math.Sqrt(Math.Pow(sigma_perp, 2.0) + 3.0 * (Math.Pow(tau_perp, 2.0) + Math.Pow(tau_par, 2.0)));
            if (IsLogginActive())
                AddEquationToLog("sigma_w = Sqrt(Pow(sigma_perp, 2.0) + 3.0 * (Pow(tau_perp, 2.0) + Pow(tau_par, 2.0))); sigma_perp = {0}, tau_perp = {1}, tau_par = {2}; sigma_w = {3}", sigma_perp.ToSmartString(), tau_perp.ToSmartString(), tau_par.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 4.5.3.2 (4.1)", EQuationPriority.Low);
            return Result;
        }
    }
}

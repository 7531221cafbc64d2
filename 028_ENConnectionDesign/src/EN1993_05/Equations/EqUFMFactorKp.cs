/*
 * Computes K_p = alpha_bar * (tan_theta + alpha_bar / beta_bar), which both the general-case alpha
 * and beta use, and logs it when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Uniform force method factor K' (UFM)
    /// </summary>
    public class EqUFMFactorKp : EqEquation
    {
        public static double Calc(double alpha_bar, double tan_theta, double beta_bar)
        {
            // For example, alpha_bar 200, tan_theta 1 and beta_bar 400 give 200 * 1.5 = 300. A
            // beta_bar of zero makes the result infinite or NaN.
            double Result = alpha_bar * (tan_theta + alpha_bar / beta_bar);
            if (IsLogginActive())
                AddEquationToLog("K_p = alpha_bar * (tan_theta + alpha_bar / beta_bar); alpha_bar = {0}, tan_theta = {1}, beta_bar = {2}; K_p = {3}", alpha_bar.ToSmartString(), tan_theta.ToSmartString(), beta_bar.ToSmartString(), Result.ToSmartString(), "UFM", EQuationPriority.Low);
            return Result;
        }
    }
}

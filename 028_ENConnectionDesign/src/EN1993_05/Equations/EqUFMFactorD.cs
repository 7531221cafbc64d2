/*
 * Computes the denominator D shared by the general-case alpha and beta: tan_theta squared plus the
 * squared ratio alpha_bar / beta_bar. It logs the working when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Uniform force method factor D (UFM)
    /// </summary>
    public class EqUFMFactorD : EqEquation
    {
        public static double Calc(double tan_theta, double alpha_bar, double beta_bar)
        {
            // Squaring makes D non-negative. For example, tan_theta 1, alpha_bar 200 and beta_bar
            // 400 give 1 + 0.25 = 1.25, and a beta_bar of zero makes D infinite or NaN.
            double Result = Math.Pow(tan_theta, 2.0) + Math.Pow(alpha_bar / beta_bar, 2.0);
            if (IsLogginActive())
                AddEquationToLog("D = Pow(tan_theta, 2.0) + Pow(alpha_bar / beta_bar, 2.0); tan_theta = {0}, alpha_bar = {1}, beta_bar = {2}; D = {3}", tan_theta.ToSmartString(), alpha_bar.ToSmartString(), beta_bar.ToSmartString(), Result.ToSmartString(), "UFM", EQuationPriority.Low);
            return Result;
        }
    }
}

/*
 * Computes the uniform force method alpha for the general case from K_p, K and D. These match the
 * results of EqUFMFactorKp, EqUFMFactorK and EqUFMFactorD, which must therefore be evaluated first
 * with the same tan_theta, alpha_bar and beta_bar.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Uniform force method alpha, general case (UFM)
    /// </summary>
    public class EqUFMFactorAlpha : EqEquation
    {
        public static double Calc(double K_p, double tan_theta, double K, double alpha_bar, double beta_bar, double D)
        {
            // With K_p 300, tan_theta 1, K 50, alpha_bar 200, beta_bar 400 and D 1.25 this gives
            // (300 + 12.5) / 1.25 = 250. Together with EqUFMFactorBeta it keeps alpha - beta *
            // tan_theta = K.
            double Result = (K_p * tan_theta + K * Math.Pow(alpha_bar / beta_bar, 2.0)) / D;
            if (IsLogginActive())
                AddEquationToLog("alpha = (K_p * tan_theta + K * Pow(alpha_bar / beta_bar, 2.0)) / D; K_p = {0}, tan_theta = {1}, K = {2}, alpha_bar = {3}, beta_bar = {4}, D = {5}; alpha = {6}", K_p.ToSmartString(), tan_theta.ToSmartString(), K.ToSmartString(), alpha_bar.ToSmartString(), beta_bar.ToSmartString(), D.ToSmartString(), Result.ToSmartString(), "UFM", EQuationPriority.Low);
            return Result;
        }
    }
}

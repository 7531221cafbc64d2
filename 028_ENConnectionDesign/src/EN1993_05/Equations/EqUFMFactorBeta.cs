/*
 * Computes the general-case uniform force method beta from K_p, K, tan_theta and D, and logs it
 * when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Uniform force method beta, general case (UFM)
    /// </summary>
    public class EqUFMFactorBeta : EqEquation
    {
        public static double Calc(double K_p, double K, double tan_theta, double D)
        {
            // With K_p 300, K 50, tan_theta 1 and D 1.25 this gives 250 / 1.25 = 200. A D of zero
            // yields infinity or NaN, not an exception.
            double Result = (K_p - K * tan_theta) / D;
            if (IsLogginActive())
                AddEquationToLog("beta = (K_p - K * tan_theta) / D; K_p = {0}, K = {1}, tan_theta = {2}, D = {3}; beta = {4}", K_p.ToSmartString(), K.ToSmartString(), tan_theta.ToSmartString(), D.ToSmartString(), Result.ToSmartString(), "UFM", EQuationPriority.Low);
            return Result;
        }
    }
}

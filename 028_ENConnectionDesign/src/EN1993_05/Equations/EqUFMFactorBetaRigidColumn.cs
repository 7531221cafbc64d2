/*
 * Gives beta for the case where the column takes the moment, using alpha and the two
 * eccentricities, and logs the working when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Uniform force method beta, moment to the column (UFM)
    /// </summary>
    public class EqUFMFactorBetaRigidColumn : EqEquation
    {
        public static double Calc(double alpha, double e_c, double tan_theta, double e_b)
        {
            // This rearranges alpha - beta * tan_theta = e_b * tan_theta - e_c. For example, alpha
            // 200, e_c 100, tan_theta 1 and e_b 150 give 150, while a tan_theta of zero gives
            // infinity or NaN.
            double Result = (alpha + e_c) / tan_theta - e_b;
            if (IsLogginActive())
                AddEquationToLog("beta = (alpha + e_c) / tan_theta - e_b; alpha = {0}, e_c = {1}, tan_theta = {2}, e_b = {3}; beta = {4}", alpha.ToSmartString(), e_c.ToSmartString(), tan_theta.ToSmartString(), e_b.ToSmartString(), Result.ToSmartString(), "UFM", EQuationPriority.Low);
            return Result;
        }
    }
}

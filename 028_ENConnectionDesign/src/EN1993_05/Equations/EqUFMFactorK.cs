/*
 * Computes K = e_b * tan_theta - e_c and logs it when logging is active. The general-case alpha
 * and beta are built so that alpha - beta * tan_theta equals this K.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Uniform force method factor K (UFM)
    /// </summary>
    public class EqUFMFactorK : EqEquation
    {
        public static double Calc(double e_b, double tan_theta, double e_c)
        {
            // For example, e_b 150, tan_theta 1 and e_c 100 give 50. K can also be zero or
            // negative.
            double Result = e_b * tan_theta - e_c;
            if (IsLogginActive())
                AddEquationToLog("K = e_b * tan_theta - e_c; e_b = {0}, tan_theta = {1}, e_c = {2}; K = {3}", e_b.ToSmartString(), tan_theta.ToSmartString(), e_c.ToSmartString(), Result.ToSmartString(), "UFM", EQuationPriority.Low);
            return Result;
        }
    }
}

/*
 * Gives alpha for the case where the beam takes the moment, using the beam's beta and the two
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
    /// Uniform force method alpha, moment to the beam (UFM)
    /// </summary>
    public class EqUFMFactorAlphaRigidBeam : EqEquation
    {
        public static double Calc(double beta, double e_b, double tan_theta, double e_c)
        {
            // This rearranges alpha - beta * tan_theta = e_b * tan_theta - e_c. For example, beta
            // 400, e_b 150, tan_theta 1 and e_c 100 give an alpha of 450.
            double Result = (e_b + beta) * tan_theta - e_c;
            if (IsLogginActive())
                AddEquationToLog("alpha = (e_b + beta) * tan_theta - e_c; beta = {0}, e_b = {1}, tan_theta = {2}, e_c = {3}; alpha = {4}", beta.ToSmartString(), e_b.ToSmartString(), tan_theta.ToSmartString(), e_c.ToSmartString(), Result.ToSmartString(), "UFM", EQuationPriority.Low);
            return Result;
        }
    }
}

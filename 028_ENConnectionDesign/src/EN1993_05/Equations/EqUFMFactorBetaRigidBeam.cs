/*
 * Sets beta to beta_bar for the case where the beam takes the moment, and logs the assignment when
 * logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Uniform force method beta, moment to the beam (UFM)
    /// </summary>
    public class EqUFMFactorBetaRigidBeam : EqEquation
    {
        public static double Calc(double beta_bar)
        {
            // EqUFMFactorAlphaRigidBeam takes a beta input, so this value must be fixed before
            // alpha is derived.
            double Result = beta_bar;
            if (IsLogginActive())
                AddEquationToLog("beta = beta_bar; beta_bar = {0}; beta = {1}", beta_bar.ToSmartString(), Result.ToSmartString(), "UFM", EQuationPriority.Low);
            return Result;
        }
    }
}

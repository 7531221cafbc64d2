/*
 * Sets alpha to alpha_bar for the case where the column takes the moment, and logs the assignment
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
    /// Uniform force method alpha, moment to the column (UFM)
    /// </summary>
    public class EqUFMFactorAlphaRigidColumn : EqEquation
    {
        public static double Calc(double alpha_bar)
        {
            // EqUFMFactorBetaRigidColumn takes an alpha input, so this step must run before the
            // matching beta is derived.
            double Result = alpha_bar;
            if (IsLogginActive())
                AddEquationToLog("alpha = alpha_bar; alpha_bar = {0}; alpha = {1}", alpha_bar.ToSmartString(), Result.ToSmartString(), "UFM", EQuationPriority.Low);
            return Result;
        }
    }
}

namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Utilization limit of an unstiffened RHS member connection at the brace angle THETA (EN 1993-1-8 Cl. 7.4.3(3))
    /// </summary>
    public class EqStressReductionFactorRHSUns : EqEquation
    {
        public static double Calc(double THETA, double kappa_90)
        {
            double Result = 1.0 - Math.Sqrt(2.0) * Math.Cos(THETA / 2.0) * (1.0 - kappa_90);
            if (IsLogginActive())
                AddEquationToLog("alpha = 1.0 - Sqrt(2.0) * Cos(THETA / 2.0) * (1.0 - kappa_90); THETA = {0}, kappa_90 = {1}; alpha = {2}", THETA.ToSmartString(), kappa_90.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 7.4.3(3)", EQuationPriority.Low);
            return Result;
        }
    }
}

/*
 * Computes the factor for the angle between the shear load and the edge, max(√(1/(cos²alpha_V +
 * (0.5·sin alpha_V)²)), 1), and logs it under EN 1992-4 Cl. 7.2.2.5.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Factor for the angle between the shear load and the edge (EN 1992-4 Cl. 7.2.2.5)
    /// </summary>
    public class EqFastenerShearAngleFactor : EqEquation
    {
        /// <summary>
        /// alpha_V is in radians, as Math.Cos and Math.Sin expect. An angle of 0 gives 1, and π/2
        /// gives √(1/0.25) = 2.
        /// </summary>
        public static double Calc(double alpha_V)
        {
            double Result = Math.Max(Math.Sqrt(1.0 / (Math.Pow(Math.Cos(alpha_V), 2.0) + Math.Pow(0.5 * Math.Sin(alpha_V), 2.0))), 1.0);
            if (IsLogginActive())
                AddEquationToLog("psi_alpha,V = Max(Sqrt(1.0 / (Pow(Cos(alpha_V), 2.0) + Pow(0.5 * Sin(alpha_V), 2.0))), 1.0); alpha_V = {0}; psi_alpha,V = {1}", alpha_V.ToSmartString(), Result.ToSmartString(), "EN 1992-4 Cl. 7.2.2.5", EQuationPriority.Low);
            return Result;
        }
    }
}

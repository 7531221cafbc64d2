/*
 * Computes the net tension area for a path that includes an edge distance on both sides of the
 * bolt lines. In this form all n_1 full hole diameters are deducted.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Net plate area in tension for block tearing with both edge distances (EN 1993-1-8 Cl. 3.10.2)
    /// </summary>
    public class EqPlateNetAreaTensionCaseII : EqEquation
    {
        public static double Calc(double TimesFactor, double n_1, double p_2, double d_0, double e_2, double t_p)
        {
            // With e_2 = 40, n_1 = 2, p_2 = 60, d_0 = 22, t_p = 10 and a factor of 1, this gives
            // (80 + 60 - 44) * 10 = 960 mm2.
            double Result = TimesFactor * t_p * (2.0 * e_2 + (n_1 - 1) * p_2 - n_1 * d_0);
            if (IsLogginActive())
                AddEquationToLog("A_nt = TimesFactor * t_p * (2.0 * e_2 + (n_1 - 1) * p_2 - n_1 * d_0); TimesFactor = {0}, n_1 = {1}, p_2 = {2}, d_0 = {3}, e_2 = {4}, t_p = {5}; A_nt = {6}", TimesFactor.ToSmartString(), n_1.ToSmartString(), p_2.ToSmartString(), d_0.ToSmartString(), e_2.ToSmartString(), t_p.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 3.10.2", EQuationPriority.Low);
            return Result;
        }
    }
}

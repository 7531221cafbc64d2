/*
 * Computes a net tension area that adds the end distance e_1 to the bolt pitches and deducts an
 * extra half hole, logging the substitution when logging is active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Net area of the fin plate in tension including the end distance (EN 1993-1-8 Cl. 3.10.2)
    /// </summary>
    public class EqDesignFinPlateNetAreaTensionCaseII : EqEquation
    {
        /// <summary>
        /// With t_p = 10, n_1 = 3, p_1 = 70, d_0 = 22 and e_1 = 40 this gives 10 * (140 - 55 + 40)
        /// = 1250. That is larger than the one-bolt-line case by t_p * (e_1 - d_0 / 2) = 290.
        /// </summary>
        public static double Calc(double t_p, int n_1, double p_1, double d_0, double e_1)
        {
            double Result = t_p * ((n_1 - 1) * p_1 - (n_1 - 0.5) * d_0 + e_1);
            if (IsLogginActive())
                AddEquationToLog("A_nt = t_p * ((n_1 - 1) * p_1 - (n_1 - 0.5) * d_0 + e_1); t_p = {0}, n_1 = {1}, p_1 = {2}, d_0 = {3}, e_1 = {4}; A_nt = {5}", t_p.ToSmartString(), n_1.ToString(), p_1.ToSmartString(), d_0.ToSmartString(), e_1.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 3.10.2", EQuationPriority.Low);
            return Result;
        }
    }
}

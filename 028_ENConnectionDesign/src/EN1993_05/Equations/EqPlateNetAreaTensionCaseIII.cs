/*
 * Computes the net tension area between the outer bolt lines only, with no edge distance, as n_1 -
 * 1 clear gaps of pitch minus hole diameter.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Net plate area in tension between the outer bolt lines (EN 1993-1-8 Cl. 3.10.2)
    /// </summary>
    public class EqPlateNetAreaTensionCaseIII : EqEquation
    {
        public static double Calc(double TimesFactor, double n_1, double p_2, double d_0, double t_p)
        {
            // With n_1 = 2, p_2 = 60, d_0 = 22 and t_p = 10, this gives (60 - 22) * 10 = 380 mm2;
            // a single bolt line (n_1 = 1) gives zero, since there is no gap between lines.
            double Result = TimesFactor * t_p * ((n_1 - 1) * p_2 - (n_1 - 1) * d_0);
            if (IsLogginActive())
                AddEquationToLog("A_nt = TimesFactor * t_p * ((n_1 - 1) * p_2 - (n_1 - 1) * d_0); TimesFactor = {0}, n_1 = {1}, p_2 = {2}, d_0 = {3}, t_p = {4}; A_nt = {5}", TimesFactor.ToSmartString(), n_1.ToSmartString(), p_2.ToSmartString(), d_0.ToSmartString(), t_p.ToSmartString(), Result.ToSmartString(), "EN 1993-1-8 Cl. 3.10.2", EQuationPriority.Low);
            return Result;
        }
    }
}

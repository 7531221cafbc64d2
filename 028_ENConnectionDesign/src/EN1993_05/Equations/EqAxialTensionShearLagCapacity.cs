/*
 * Returns the net-section tension resistance of a slotted plate from one inner net area and two
 * outer net areas, scaled by a factor. The formula and its inputs are logged when logging is
 * active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;
    using MathExtensions;

    /// <summary>
    /// Net-section tension resistance of a slotted plate with shear lag in the inner and outer net areas (EN 1993-1-1 Cl. 6.2.3)
    /// </summary>
    public class EqAxialTensionShearLagCapacity : EqEquation
    {
        public static double Calc(double TimesFactor, double k_ti, double A_ni, double k_to, double A_no, double f_u, double gamma_Mu)
        {
            // The outer area counts twice; for example, factor 1, k_ti 0.8, A_ni 1000, k_to 0.6,
            // A_no 500, f_u 430 and gamma_Mu 1.25 give 0.85 * (800 + 600) * 430 / 1.25 = 409360.
            double Result = TimesFactor * (0.85 * (k_ti * A_ni + 2.0 * k_to * A_no) * f_u / gamma_Mu);
            if (IsLogginActive())
                AddEquationToLog("N_u,Rd = TimesFactor * (0.85 * (k_ti * A_ni + 2.0 * k_to * A_no) * f_u / gamma_Mu); TimesFactor = {0}, k_ti = {1}, A_ni = {2}, k_to = {3}, A_no = {4}, f_u = {5}, gamma_Mu = {6}; N_u,Rd = {7}", TimesFactor.ToSmartString(), k_ti.ToSmartString(), A_ni.ToSmartString(), k_to.ToSmartString(), A_no.ToSmartString(), f_u.ToSmartString(), gamma_Mu.ToSmartString(), Result.ToSmartString(), "EN 1993-1-1 Cl. 6.2.3", EQuationPriority.Low);
            return Result;
        }
    }
}

/*
 * Gives the moment capacity of an RHS branch as the smaller of a local yielding value, which
 * removes l_beff*t_1 from the plastic modulus S_1, and phi_b*f_y*Z_e.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Branch local yielding in moment: min(phi*(phi_m*f_y1)*(S_1 - l_b,eff*t_1), phi_b*f_y*Z_e).
    /// </summary>
    public class EqRHSMomentBranchLocalYielding : EqEquation
    {
        public static double Calc(double phi, double phi_m, double f_y1, double S_1, double d_1, double t_1, double l_beff, double phi_b, double f_y, double Z_e)
        {
            // l_beff*t_1 takes the form from EqRHSMomentEffectiveYieldingLbeff multiplied by t_1.
            // Example: phi = 0.9, phi_m*f_y1 = 350, S_1 = 200000, l_beff = 5220, t_1 = 5 gives
            // 315*173900 = 54778500. With phi_b = 0.9, f_y = 350, Z_e = 190000 the second term is
            // 59850000, so the Min returns 54778500.
            double Result = Math.Min(phi * (phi_m * f_y1) * (S_1 - l_beff * t_1), phi_b * f_y * Z_e);
            // Placeholders index the array, so l_beff and t_1 appear as {6} and {5}, and phi_b,
            // f_y, Z_e as {7} to {9}.
            if (IsLogginActive())
                AddEquationToLog("phi*M_i = Min(phi * (phi_m * f_y1) * (S_1 - l_beff * t_1), phi_b * f_y * Z_e) = Min({0} * ({1} * {2}) * ({3} - {6} * {5}), {7} * {8} * {9}) = {10}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y1), DoubleExtension.ToSmartString(S_1), DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(t_1), DoubleExtension.ToSmartString(l_beff), DoubleExtension.ToSmartString(phi_b), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Z_e), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.12");
            return Result;
        }
    }
}

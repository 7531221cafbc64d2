/*
 * Computes the chord punching shear capacity from the chord wall strength, the punching perimeter
 * l_peff and the branch angle, and logs the substitution when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord punching shear: phi*F_1*0.58*(phi_m*f_y0)*t_0*l_p,eff/sin(theta_1).
    /// </summary>
    public class EqRHSChordPunchingShearCapacity : EqEquation
    {
        public static double Calc(double phi, double F_1, double phi_m, double f_y0, double t_0, double theta_1, double l_peff)
        {
            // Example: phi = 0.9, F_1 = 1, phi_m = 1, f_y0 = 300, t_0 = 8, l_peff = 500,
            // SinDeg(theta_1) = 1 gives 0.9*0.58*300*8*500 = 626400. A smaller SinDeg raises the
            // capacity, and zero gives infinity.
            double Result = phi * F_1 * 0.58 * (phi_m * f_y0) * t_0 * l_peff / MathEx.SinDeg(theta_1);
            // Placeholders index the array, so l_peff appears as {6} and theta_1 as {5}, even
            // though l_peff is written first.
            if (IsLogginActive())
                AddEquationToLog("phi*N_i = phi * F_1 * 0.58 * (phi_m * f_y0) * t_0 * l_peff / SinDeg(theta_1) = {0} * {1} * 0.58 * ({2} * {3}) * {4} * {6} / SinDeg({5}) = {7}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(F_1), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(theta_1), DoubleExtension.ToSmartString(l_peff), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.5");
            return Result;
        }
    }
}

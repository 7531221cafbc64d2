/*
 * Converts the chord wall shear strength over A_v into an equivalent branch axial capacity by
 * dividing by the sine of the branch angle, logging the substitution when active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord shear capacity in branch terms: phi*0.58*(phi_m*f_y0)*A_v/sin(theta_1).
    /// </summary>
    public class EqRHSChordShearCapDueAxialBranch : EqEquation
    {
        public static double Calc(double phi, double phi_m, double f_y0, double A_v, double theta_1)
        {
            // This equals phi*V_pl,0/SinDeg(theta_1), with V_pl,0 computed as in
            // EqRHSChordShearCapacity. Example: phi = 0.9, phi_m = 1, f_y0 = 300, A_v = 3200,
            // SinDeg = 0.5 gives 501120/0.5 = 1002240.
            double Result = phi * 0.58 * (phi_m * f_y0) * A_v / MathEx.SinDeg(theta_1);
            if (IsLogginActive())
                AddEquationToLog("phi*N_i = phi * 0.58 * (phi_m * f_y0) * A_v / SinDeg(theta_1) = {0} * 0.58 * ({1} * {2}) * {3} / SinDeg({4}) = {5}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(A_v), DoubleExtension.ToSmartString(theta_1), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.8");
            return Result;
        }
    }
}

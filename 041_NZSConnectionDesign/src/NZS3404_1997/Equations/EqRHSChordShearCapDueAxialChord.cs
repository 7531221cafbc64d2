/*
 * Computes the chord axial capacity in the gap, where the non-shear area A_0 - A_v carries full
 * yield and the shear area A_v is reduced by the ratio of gap shear to plastic shear V_gap0/V_pl0.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord axial capacity in the shear zone: phi*((A_0 - A_v)*f_y0 + A_v*f_y0*sqrt(1 - (V_0/V_pl,0)^2)).
    /// </summary>
    public class EqRHSChordShearCapDueAxialChord : EqEquation
    {
        public static double Calc(double phi, double A_0, double A_v, double phi_m, double f_y0, double V_gap0, double V_pl0)
        {
            // The Math.Max clamps the root's argument at 0, so when |V_gap0| exceeds V_pl0 only
            // the non-shear area contributes and there is no NaN. Example: phi = 0.9, A_0 = 5000,
            // A_v = 3200, phi_m*f_y0 = 300, ratio 0.6 gives 0.9*(540000 + 768000) = 1177200.
            // V_gap0 and V_pl0 both 0 still give NaN.
            double Result = phi * ((A_0 - A_v) * (phi_m * f_y0) + A_v * (phi_m * f_y0) * Math.Sqrt(Math.Max(0, 1 - Math.Pow(V_gap0 / V_pl0, 2))));
            if (IsLogginActive())
                AddEquationToLog("phi*N_0 = phi * ((A_0 - A_v) * (phi_m * f_y0) + A_v * (phi_m * f_y0) * Sqrt(Max(0, 1 - Pow(V_gap0 / V_pl0, 2)))) = {0} * (({1} - {2}) * ({3} * {4}) + {2} * ({3} * {4}) * Sqrt(Max(0, 1 - Pow({5} / {6}, 2)))) = {7}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(A_0), DoubleExtension.ToSmartString(A_v), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(V_gap0), DoubleExtension.ToSmartString(V_pl0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.8");
            return Result;
        }
    }
}

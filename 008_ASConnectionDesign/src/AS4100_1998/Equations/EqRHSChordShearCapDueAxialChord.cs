/*
 * Computes the chord axial capacity with shear in the gap. The area outside A_v keeps full yield,
 * while A_v is reduced by the shear ratio. The result is logged when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord axial capacity with the shear: phi ((A_0 - A_v) f_y0 + A_v f_y0 (1 - (V/V_pl)^2)^0.5).
    /// </summary>
    public class EqRHSChordShearCapDueAxialChord : EqEquation
    {
        public static double Calc(double phi, double A_0, double A_v, double phi_m, double f_y0, double V_gap0, double V_pl0)
        {
            // Squaring makes the sign of V_gap0 irrelevant. A ratio above 1 takes the root of a
            // negative number and gives NaN. Example: phi 0.9, A_0 3000, A_v 1000, phi_m 1, f_y0
            // 350 and a ratio of 0.6 give 0.9 * (700000 + 280000) = 882000.
            double result = phi * ((A_0 - A_v) * (phi_m * f_y0) + A_v * (phi_m * f_y0) * Math.Sqrt(1.0 - Math.Pow(V_gap0 / V_pl0, 2.0)));
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordShearCapDueAxialChord", "phi * ((A_0 - A_v) * (phi_m * f_y0) + A_v * (phi_m * f_y0) * Sqrt(1.0 - Pow(V_gap0 / V_pl0, 2.0)))", result, new string[] { "phi", "A_0", "A_v", "phi_m", "f_y0", "V_gap0", "V_pl0" }, phi, A_0, A_v, phi_m, f_y0, V_gap0, V_pl0);
            return result;
        }
    }
}

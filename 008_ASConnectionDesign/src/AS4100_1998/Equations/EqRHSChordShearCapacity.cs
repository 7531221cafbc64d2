/*
 * Computes the chord plastic shear capacity from the shear area and the factored yield stress, and
 * logs it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord plastic shear V_pl,0 = 0.58 f_y0 A_v.
    /// </summary>
    public class EqRHSChordShearCapacity : EqEquation
    {
        public static double Calc(double phi_m, double f_y0, double A_v)
        {
            // No phi is applied here, unlike the branch-direction shear capacity. Example: phi_m
            // 1, f_y0 350 and A_v 1000 give 203000.
            double result = 0.58 * (phi_m * f_y0) * A_v;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordShearCapacity", "0.58 * (phi_m * f_y0) * A_v", result, new string[] { "phi_m", "f_y0", "A_v" }, phi_m, f_y0, A_v);
            return result;
        }
    }
}

/*
 * Multiplies a capacity factor by the chord yield stress to give the side-wall stress for a branch
 * in tension, and logs both inputs when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Side wall stress with the branch in tension: f_y0.
    /// </summary>
    public class EqChordSidewallStressFactorTens : EqEquation
    {
        public static double Calc(double phi_m, double f_y0)
        {
            // For example, phi_m=0.9 and f_y0=350 give 315.
            double result = phi_m * f_y0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "ChordSidewallStressFactorTens", "phi_m * f_y0", result, new string[] { "phi_m", "f_y0" }, phi_m, f_y0);
            return result;
        }
    }
}

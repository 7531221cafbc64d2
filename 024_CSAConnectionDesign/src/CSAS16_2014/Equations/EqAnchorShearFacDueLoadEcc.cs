/*
 * Shear eccentricity factor, 1 / (1 + 2 e_pV / (3 c_a1)) capped at 1, logged when active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// PSI_ecV (Cl. D.7.2.5).
    /// Calc: Min(1.0 / (1.0 + 2.0 * e_pV / (3.0 * c_a1)), 1.0)
    /// </summary>
    public class EqAnchorShearFacDueLoadEcc : EqEquation
    {
        public static double Calc(double e_pV, double c_a1)
        {
            // Example: e_pV of 150 and c_a1 of 100 give 1 / 2 = 0.5, and an e_pV of 0 gives
            // exactly 1. A negative e_pV would push the value above 1, which Min caps.
            double result = MathEx.Min(1.0 / (1.0 + 2.0 * e_pV / (3.0 * c_a1)), 1.0);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.5", "PSI_ecV", "Min(1.0 / (1.0 + 2.0 * e_pV / (3.0 * c_a1)), 1.0)", result, new string[] { "e_pV", "c_a1" }, e_pV, c_a1);
            return result;
        }
    }
}

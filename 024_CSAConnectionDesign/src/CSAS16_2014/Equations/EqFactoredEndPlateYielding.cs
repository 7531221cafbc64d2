/*
 * Computes the factored end plate yielding resistance phiM_pl by applying phi to M_pl and dividing
 * the product by Gamma_r.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// phiM_pl (AISC DG4 Eq. 3.5).
    /// Calc: phi * M_pl / Gamma_r
    /// </summary>
    public class EqFactoredEndPlateYielding : EqEquation
    {
        public static double Calc(double phi, double M_pl, double Gamma_r)
        {
            // Example: phi = 0.9, M_pl = 500 and Gamma_r = 1.25 give 360. A Gamma_r of zero yields
            // an infinite or NaN value.
            double result = phi * M_pl / Gamma_r;
            if (IsLogginActive())
                EqLogCSA.Write("AISC DG4 Eq. 3.5", "phiM_pl", "phi * M_pl / Gamma_r", result, new string[] { "phi", "M_pl", "Gamma_r" }, phi, M_pl, Gamma_r);
            return result;
        }
    }
}

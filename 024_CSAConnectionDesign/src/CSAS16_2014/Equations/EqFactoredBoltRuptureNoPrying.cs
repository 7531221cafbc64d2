/*
 * Applies the resistance factor phi to the no-prying bolt rupture moment M_np to give phiM_np.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// phiM_np (AISC DG4 Eq. 3.8).
    /// Calc: phi * M_np
    /// </summary>
    public class EqFactoredBoltRuptureNoPrying : EqEquation
    {
        public static double Calc(double phi, double M_np)
        {
            // Example: phi = 0.75 and M_np = 200 give 150. The result scales linearly with both
            // inputs.
            double result = phi * M_np;
            if (IsLogginActive())
                EqLogCSA.Write("AISC DG4 Eq. 3.8", "phiM_np", "phi * M_np", result, new string[] { "phi", "M_np" }, phi, M_np);
            return result;
        }
    }
}

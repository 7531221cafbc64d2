/*
 * Applies the resistance factor phi to the with-prying moment M_q. It is the counterpart of
 * EqFactoredBoltRuptureNoPrying.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// phiM_q (AISC DG4 Eq. 3.13).
    /// Calc: phi * M_q
    /// </summary>
    public class EqFactoredBoltRuptureWithPrying : EqEquation
    {
        public static double Calc(double phi, double M_q)
        {
            // Example: phi = 0.75 and M_q = 160 give 120. The result scales linearly with both
            // inputs.
            double result = phi * M_q;
            if (IsLogginActive())
                EqLogCSA.Write("AISC DG4 Eq. 3.13", "phiM_q", "phi * M_q", result, new string[] { "phi", "M_q" }, phi, M_q);
            return result;
        }
    }
}

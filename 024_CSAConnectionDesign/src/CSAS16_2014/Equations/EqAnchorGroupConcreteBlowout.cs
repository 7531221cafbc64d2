/*
 * Raises the single-anchor blowout N_sbr for a group by the factor 1 + s / (6 c_a1), logging the
 * step when active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// N_sbgr (Cl. D.6.4.2).
    /// Calc: (1.0 + s / (6.0 * c_a1)) * N_sbr
    /// </summary>
    public class EqAnchorGroupConcreteBlowout : EqEquation
    {
        public static double Calc(double s, double c_a1, double N_sbr)
        {
            // Example: s of 300 and c_a1 of 100 give a factor of 1.5, so an N_sbr of 80 becomes
            // 120. A c_a1 of zero gives an infinite factor.
            double result = (1.0 + s / (6.0 * c_a1)) * N_sbr;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.6.4.2", "N_sbgr", "(1.0 + s / (6.0 * c_a1)) * N_sbr", result, new string[] { "s", "c_a1", "N_sbr" }, s, c_a1, N_sbr);
            return result;
        }
    }
}

/*
 * Applies the fixed 0.75 factor to N_cbgr, in the same form as the blowout step, and logs it when
 * active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// N_cbgr (Cl. D.4.3.5.4).
    /// Calc: 0.75 * N_cbgr
    /// </summary>
    public class EqAnchorGroupTenConcreteBOEarth : EqEquation
    {
        public static double Calc(double N_cbgr)
        {
            // Example: an N_cbgr of 120 gives 90.
            double result = 0.75 * N_cbgr;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.4.3.5.4", "N_cbgr", "0.75 * N_cbgr", result, new string[] { "N_cbgr" }, N_cbgr);
            return result;
        }
    }
}

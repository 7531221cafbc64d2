/*
 * Gives the group pryout shear as k_cp times the group tension breakout N_cbgr, logged when
 * active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// V_cpgr (Cl. D.7.3).
    /// Calc: k_cp * N_cbgr
    /// </summary>
    public class EqAnchorGroupShearConcPryout : EqEquation
    {
        public static double Calc(double k_cp, double N_cbgr)
        {
            // Example: k_cp of 2 and N_cbgr of 50 give 100.
            double result = k_cp * N_cbgr;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.3", "V_cpgr", "k_cp * N_cbgr", result, new string[] { "k_cp", "N_cbgr" }, k_cp, N_cbgr);
            return result;
        }
    }
}

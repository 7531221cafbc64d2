/*
 * Applies a fixed 0.75 factor to N_sbgr, and when equation logging is on records the clause,
 * formula, result and input.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// N_sbgr (Cl. D.4.3.5.4).
    /// Calc: 0.75 * N_sbgr
    /// </summary>
    public class EqAnchorGroupConcreteBOEarth : EqEquation
    {
        public static double Calc(double N_sbgr)
        {
            // Example: an N_sbgr of 200 gives 150.
            double result = 0.75 * N_sbgr;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.4.3.5.4", "N_sbgr", "0.75 * N_sbgr", result, new string[] { "N_sbgr" }, N_sbgr);
            return result;
        }
    }
}

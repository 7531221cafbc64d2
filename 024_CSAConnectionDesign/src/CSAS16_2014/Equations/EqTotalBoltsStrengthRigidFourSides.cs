/*
 * Returns the total bolt tension resistance T_r for a rigid four-sided end plate. It is simply the
 * bolt count n times the per-bolt resistance p_r, with no prying reduction.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// T_r (Packer & Henderson 4-sided end plate).
    /// Calc: n * p_r
    /// </summary>
    public class EqTotalBoltsStrengthRigidFourSides : EqEquation
    {
        public static double Calc(double p_r, double n)
        {
            // Example: n 8 and p_r 100 give 800.
            double result = n * p_r;
            if (IsLogginActive())
                EqLogCSA.Write("Packer & Henderson 4-sided end plate", "T_r", "n * p_r", result, new string[] { "p_r", "n" }, p_r, n);
            return result;
        }
    }
}

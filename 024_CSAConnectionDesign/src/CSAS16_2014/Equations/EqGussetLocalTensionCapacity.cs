/*
 * Computes the local gusset tension resistance T_r as phi times F_y over the area l_e * t.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// T_r (Cl. 13.2).
    /// Calc: phi * F_y * l_e * t
    /// </summary>
    public class EqGussetLocalTensionCapacity : EqEquation
    {
        public static double Calc(double phi, double F_y, double l_e, double t)
        {
            // Example: phi = 0.9, F_y = 300, l_e = 200 and t = 10 give 540,000. The result scales
            // linearly with each input.
            double result = phi * F_y * l_e * t;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.2", "T_r", "phi * F_y * l_e * t", result, new string[] { "phi", "F_y", "l_e", "t" }, phi, F_y, l_e, t);
            return result;
        }
    }
}

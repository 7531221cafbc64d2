/*
 * Computes the local gusset shear resistance V_r as phi times 0.6 * F_y over the effective length
 * l_e and the thickness t.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// V_r (Cl. 13.4.1.1).
    /// Calc: phi * 0.6 * F_y * l_e * t
    /// </summary>
    public class EqGussetLocalShearCapacity : EqEquation
    {
        public static double Calc(double phi, double F_y, double l_e, double t)
        {
            // Example: phi = 0.9, F_y = 300, l_e = 200 and t = 10 give 0.9 * 0.6 * 300 * 2000 =
            // 324,000. For equal inputs this is 0.6 times EqGussetLocalTensionCapacity.
            double result = phi * 0.6 * F_y * l_e * t;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.4.1.1", "V_r", "phi * 0.6 * F_y * l_e * t", result, new string[] { "phi", "F_y", "l_e", "t" }, phi, F_y, l_e, t);
            return result;
        }
    }
}

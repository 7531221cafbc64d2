/*
 * Returns the hole width w_h used for rupture: the hole diameter d_h plus a fixed 2 mm allowance.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// w_h (Cl. 12.3.2).
    /// Calc: d_h + 2.0 * mm
    /// </summary>
    public class EqHoleWidthForRupture : EqEquation
    {
        public static double Calc(double d_h)
        {
            // Multiplying by GlobalUnitSystem.Length.mm keeps the allowance at 2 mm whatever
            // length unit d_h is in. Example: d_h of 22 mm gives 24 mm.
            double result = d_h + 2.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.2", "w_h", "d_h + 2.0 * mm", result, new string[] { "d_h" }, d_h);
            return result;
        }
    }
}

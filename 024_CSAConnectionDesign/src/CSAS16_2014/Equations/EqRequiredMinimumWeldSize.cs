/*
 * Returns the minimum weld size D_min needed to carry load P over length L, given the resistance
 * factor phi_w and the weld coefficient C.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// D_min (Cl. 13.13.2.2).
    /// Calc: P / (phi_w * C * L)
    /// </summary>
    public class EqRequiredMinimumWeldSize : EqEquation
    {
        public static double Calc(double P, double phi_w, double C, double L)
        {
            // Example: P 134, phi_w 0.67, C 1 and L 100 give 134 / 67 = 2. A zero in the
            // denominator product gives infinity or NaN.
            double result = P / (phi_w * C * L);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 13.13.2.2", "D_min", "P / (phi_w * C * L)", result, new string[] { "P", "phi_w", "C", "L" }, P, phi_w, C, L);
            return result;
        }
    }
}

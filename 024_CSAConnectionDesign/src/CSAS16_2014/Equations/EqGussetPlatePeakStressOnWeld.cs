/*
 * Returns the peak weld stress f_peak as the vector resultant of the combined normal stress f_a +
 * f_b and the shear stress f_v.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// f_peak (AISC Manual Part 13).
    /// Calc: Sqrt(Pow(f_a + f_b, 2.0) + Pow(f_v, 2.0))
    /// </summary>
    public class EqGussetPlatePeakStressOnWeld : EqEquation
    {
        public static double Calc(double f_a, double f_b, double f_v)
        {
            // f_a and f_b are added with their signs before squaring, so opposite signs offset.
            // Example: 3, 1 and 3 give Sqrt(16 + 9) = 5.
            double result = Math.Sqrt(Math.Pow(f_a + f_b, 2.0) + Math.Pow(f_v, 2.0));
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13", "f_peak", "Sqrt(Pow(f_a + f_b, 2.0) + Pow(f_v, 2.0))", result, new string[] { "f_a", "f_b", "f_v" }, f_a, f_b, f_v);
            return result;
        }
    }
}

/*
 * Computes the average weld stress f_avg for a gusset edge as the mean of two resultant stresses.
 * Each takes the axial stress f_a minus or plus the bending stress f_b and combines it vectorially
 * with the shear f_v.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// f_avg (AISC Manual Part 13).
    /// Calc: 0.5 * (Sqrt(Pow(f_a - f_b, 2.0) + Pow(f_v, 2.0)) + Sqrt(Pow(f_a + f_b, 2.0) + Pow(f_v, 2.0)))
    /// </summary>
    public class EqGussetPlateAverageStressOnWeld : EqEquation
    {
        public static double Calc(double f_a, double f_b, double f_v)
        {
            // Example: f_a = 50, f_b = 20 and f_v = 40 give Sqrt(900 + 1600) = 50 and Sqrt(4900 +
            // 1600) ≈ 80.6, so f_avg ≈ 65.3. The result is never negative.
            double result = 0.5 * (Math.Sqrt(Math.Pow(f_a - f_b, 2.0) + Math.Pow(f_v, 2.0)) + Math.Sqrt(Math.Pow(f_a + f_b, 2.0) + Math.Pow(f_v, 2.0)));
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13", "f_avg", "0.5 * (Sqrt(Pow(f_a - f_b, 2.0) + Pow(f_v, 2.0)) + Sqrt(Pow(f_a + f_b, 2.0) + Pow(f_v, 2.0)))", result, new string[] { "f_a", "f_b", "f_v" }, f_a, f_b, f_v);
            return result;
        }
    }
}

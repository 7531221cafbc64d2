/*
 * Computes the weld design force R_w over the length l from the larger of the peak stress f_peak
 * and 1.25 times f_avg, where f_avg matches EqGussetPlateAverageStressOnWeld.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// R_w (AISC Manual Part 13).
    /// Calc: l * Max(f_peak, 1.25 * f_avg)
    /// </summary>
    public class EqGussetPlateDesignForceOnWeld : EqEquation
    {
        public static double Calc(double l, double f_peak, double f_avg)
        {
            // Example: l = 300, f_peak = 80 and f_avg = 65.3 compare 80 with 81.6, so R_w ≈ 300 *
            // 81.6 ≈ 24,488.
            double result = l * MathEx.Max(f_peak, 1.25 * f_avg);
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13", "R_w", "l * Max(f_peak, 1.25 * f_avg)", result, new string[] { "l", "f_peak", "f_avg" }, l, f_peak, f_avg);
            return result;
        }
    }
}

/*
 * Computes r_z for a rectangular hollow section weld. The result is N divided by 2(d_w + b) plus
 * M·(d_w/2)/I_wx, logged through EqLogAS.Write when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// r_z (HSS weld).
    /// Calc: N / (2.0 * (d_w + b)) + M * (d_w / 2.0) / I_wx
    /// </summary>
    public class EqWeldResultantZRHS : EqEquation
    {
        public static double Calc(double N, double d_w, double b, double M, double I_wx)
        {
            // Example: N 1200, d_w 200 and b 100 give 1200/600 = 2. M 1,000,000 with I_wx
            // 10,000,000 adds 1,000,000 × 100 / 10,000,000 = 10, for a result of 12. If d_w + b is
            // 0, the first term divides by zero.
            double result = N / (2.0 * (d_w + b)) + M * (d_w / 2.0) / I_wx;
            if (IsLogginActive())
                EqLogAS.Write("HSS weld", "r_z", "N / (2.0 * (d_w + b)) + M * (d_w / 2.0) / I_wx", result, new string[] { "N", "d_w", "b", "M", "I_wx" }, N, d_w, b, M, I_wx);
            return result;
        }
    }
}

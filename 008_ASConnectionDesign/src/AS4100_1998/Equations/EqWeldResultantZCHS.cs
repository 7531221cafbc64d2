/*
 * Computes r_z for a circular hollow section weld. The result is the axial force spread over
 * length L plus the bending term M·(d_max/2)/I_wx, logged through EqLogAS.Write when logging is
 * active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// r_z (HSS weld).
    /// Calc: N / L + M * (d_max / 2.0) / I_wx
    /// </summary>
    public class EqWeldResultantZCHS : EqEquation
    {
        public static double Calc(double N, double L, double M, double d_max, double I_wx)
        {
            // Example: N 1000, L 500, M 1,000,000, d_max 200 and I_wx 10,000,000 give 2 + 10 = 12.
            // The bending term is evaluated left to right as (M × d_max/2) / I_wx.
            double result = N / L + M * (d_max / 2.0) / I_wx;
            if (IsLogginActive())
                EqLogAS.Write("HSS weld", "r_z", "N / L + M * (d_max / 2.0) / I_wx", result, new string[] { "N", "L", "M", "d_max", "I_wx" }, N, L, M, d_max, I_wx);
            return result;
        }
    }
}

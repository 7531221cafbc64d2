/*
 * Returns the effective weld length of the overlapped branch as π·d_2·K_w and logs the formula and
 * inputs when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Effective weld length of the overlapped branch: pi d_2 K_w.
    /// </summary>
    public class EqKovCHStoCHSLwefflapped : EqEquation
    {
        public static double Calc(double d_2, double K_w)
        {
            // Example: d_2 114.3 with K_w 0.5 gives about 179.5; nothing clamps either input.
            double result = Math.PI * d_2 * K_w;
            // Logging only records the value; the result is the same either way.
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 6", "KovCHStoCHSLwefflapped", "PI * d_2 * K_w", result, new string[] { "d_2", "K_w" }, d_2, K_w);
            return result;
        }
    }
}

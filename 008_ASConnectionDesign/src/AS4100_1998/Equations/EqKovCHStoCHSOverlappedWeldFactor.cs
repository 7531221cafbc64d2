/*
 * Computes the weld intersection factor from the two lengths L_1 and L_2.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Intersection factor K_w = L1 + L2 + 3 (L1^2 + L2^2)^0.5.
    /// </summary>
    public class EqKovCHStoCHSOverlappedWeldFactor : EqEquation
    {
        public static double Calc(double L_1, double L_2)
        {
            // Example: L_1 = 3 and L_2 = 4 give 3 + 4 + 3*5 = 22. Negative inputs lower the linear
            // sum but not the root term.
            double result = L_1 + L_2 + 3.0 * Math.Sqrt(L_1 * L_1 + L_2 * L_2);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 6", "KovCHStoCHSOverlappedWeldFactor", "L_1 + L_2 + 3.0 * Sqrt(L_1 * L_1 + L_2 * L_2)", result, new string[] { "L_1", "L_2" }, L_1, L_2);
            return result;
        }
    }
}

/*
 * Forms the interaction ratio of axial force and moment to their capacities, and logs the four
 * inputs when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Combined axial load and bending on the member: N*/phiN_s + M*/phiM_s.
    /// </summary>
    public class EqCombinedMomentAndAxial : EqEquation
    {
        public static double Calc(double N, double phiN_s, double M, double phiM_s)
        {
            // For example, 100/500 + 30/100 = 0.5. A zero capacity gives infinity or NaN.
            double result = N / phiN_s + M / phiM_s;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 8.3.4", "CombinedMomentAndAxial", "N / phiN_s + M / phiM_s", result, new string[] { "N", "phiN_s", "M", "phiM_s" }, N, phiN_s, M, phiM_s);
            return result;
        }
    }
}

/*
 * Combines an axial force N and a moment M over a length L into a single equivalent normal force
 * N_e for gusset plate analysis.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// N_e (Gusset plate analysis).
    /// Calc: N + 4.0 * M / L
    /// </summary>
    public class EqEquivalentNormalForce : EqEquation
    {
        public static double Calc(double N, double M, double L)
        {
            // Example: N = 100, M = 5000 and L = 400 give 100 + 50 = 150. An L of zero yields an
            // infinite or NaN value rather than throwing.
            double result = N + 4.0 * M / L;
            if (IsLogginActive())
                EqLogCSA.Write("Gusset plate analysis", "N_e", "N + 4.0 * M / L", result, new string[] { "N", "M", "L" }, N, M, L);
            return result;
        }
    }
}

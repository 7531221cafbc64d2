/*
 * Computes the beam-side vertical force V_b in the uniform force method as P times e_b divided by
 * r, less DeltaV.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// V_b (AISC Manual Part 13 (UFM)).
    /// Calc: P * e_b / r - DeltaV
    /// </summary>
    public class EqGussetForceDistributionVb : EqEquation
    {
        public static double Calc(double P, double e_b, double r, double DeltaV)
        {
            // Here r matches the output of EqGussetForceDistributionR, and an r of zero yields an
            // infinite or NaN value. Example: P = 500, e_b = 200, r = 500 and DeltaV = 20 give
            // 180.
            double result = P * e_b / r - DeltaV;
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13 (UFM)", "V_b", "P * e_b / r - DeltaV", result, new string[] { "P", "e_b", "r", "DeltaV" }, P, e_b, r, DeltaV);
            return result;
        }
    }
}

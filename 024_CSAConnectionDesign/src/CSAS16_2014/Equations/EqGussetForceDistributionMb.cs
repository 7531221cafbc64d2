/*
 * Computes the beam-side moment M_b in the uniform force method. It adds the vertical force V_b
 * acting at the offset alpha - alphaBar to the transferred force DeltaV acting at alpha.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// M_b (AISC Manual Part 13 (UFM)).
    /// Calc: Abs(V_b * (alpha - alphaBar)) + Abs(DeltaV * alpha)
    /// </summary>
    public class EqGussetForceDistributionMb : EqEquation
    {
        public static double Calc(double V_b, double alpha, double alphaBar, double DeltaV)
        {
            // Each product is made absolute before the two are added, so opposing signs never
            // cancel. Example: V_b = 10, alpha - alphaBar = -5, DeltaV = 2 and alpha = 100 give 50
            // + 200 = 250.
            double result = Math.Abs(V_b * (alpha - alphaBar)) + Math.Abs(DeltaV * alpha);
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13 (UFM)", "M_b", "Abs(V_b * (alpha - alphaBar)) + Abs(DeltaV * alpha)", result, new string[] { "V_b", "alpha", "alphaBar", "DeltaV" }, V_b, alpha, alphaBar, DeltaV);
            return result;
        }
    }
}

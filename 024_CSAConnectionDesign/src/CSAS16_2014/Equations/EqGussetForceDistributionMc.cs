/*
 * Computes the column-side moment M_c in the uniform force method as the absolute value of H_c
 * times the offset beta - betaBar.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// M_c (AISC Manual Part 13 (UFM)).
    /// Calc: Abs(H_c * (beta - betaBar))
    /// </summary>
    public class EqGussetForceDistributionMc : EqEquation
    {
        public static double Calc(double H_c, double beta, double betaBar)
        {
            // The result is never negative and is zero when beta equals betaBar. Example: H_c =
            // 40, beta = 100 and betaBar = 120 give 800.
            double result = Math.Abs(H_c * (beta - betaBar));
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13 (UFM)", "M_c", "Abs(H_c * (beta - betaBar))", result, new string[] { "H_c", "beta", "betaBar" }, H_c, beta, betaBar);
            return result;
        }
    }
}

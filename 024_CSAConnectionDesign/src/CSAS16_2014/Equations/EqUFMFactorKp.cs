/*
 * Computes the UFM factor K' from alphaBar, tanTheta and betaBar, and logs the formula and inputs
 * through EqLogCSA when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// K' (AISC Manual Part 13 (UFM)).
    /// Calc: alphaBar * (tanTheta + alphaBar / betaBar)
    /// </summary>
    public class EqUFMFactorKp : EqEquation
    {
        public static double Calc(double alphaBar, double tanTheta, double betaBar)
        {
            // The ratio alphaBar / betaBar is added to tanTheta before the product. For example
            // alphaBar 2, tanTheta 0.5 and betaBar 4 give 2 * (0.5 + 0.5) = 2.
            double result = alphaBar * (tanTheta + alphaBar / betaBar);
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13 (UFM)", "K'", "alphaBar * (tanTheta + alphaBar / betaBar)", result, new string[] { "alphaBar", "tanTheta", "betaBar" }, alphaBar, tanTheta, betaBar);
            return result;
        }
    }
}

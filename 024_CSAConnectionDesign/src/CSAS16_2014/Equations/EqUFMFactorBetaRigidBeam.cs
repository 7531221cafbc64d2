/*
 * Returns the UFM factor beta for the rigid-beam case unchanged from betaBar. Logging records the
 * value under the symbol beta.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// beta (AISC Manual Part 13 (UFM)).
    /// Calc: betaBar
    /// </summary>
    public class EqUFMFactorBetaRigidBeam : EqEquation
    {
        public static double Calc(double betaBar)
        {
            // Example: a betaBar of 200 returns 200. Any NaN or infinity passes straight through.
            double result = betaBar;
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13 (UFM)", "beta", "betaBar", result, new string[] { "betaBar" }, betaBar);
            return result;
        }
    }
}

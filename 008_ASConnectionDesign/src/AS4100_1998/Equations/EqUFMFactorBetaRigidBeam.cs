/*
 * Returns betaBar unchanged as the UFM beta for the rigid-beam case. It is logged when logging is
 * active, so the chosen value appears in the report.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// beta (AISC Manual Part 13 (UFM)).
    /// Calc: betaBar
    /// </summary>
    public class EqUFMFactorBetaRigidBeam : EqEquation
    {
        public static double Calc(double betaBar)
        {
            // An input of 200 gives 200 back.
            double result = betaBar;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 13 (UFM)", "beta", "betaBar", result, new string[] { "betaBar" }, betaBar);
            return result;
        }
    }
}

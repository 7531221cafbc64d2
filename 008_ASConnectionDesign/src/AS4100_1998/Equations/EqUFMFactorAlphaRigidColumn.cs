/*
 * Passes alphaBar through unchanged as the UFM alpha for the rigid-column case, so the log shows
 * which value was taken.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// alpha (AISC Manual Part 13 (UFM)).
    /// Calc: alphaBar
    /// </summary>
    public class EqUFMFactorAlphaRigidColumn : EqEquation
    {
        public static double Calc(double alphaBar)
        {
            // There is no arithmetic: the returned value equals the input, so 120 gives 120.
            double result = alphaBar;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 13 (UFM)", "alpha", "alphaBar", result, new string[] { "alphaBar" }, alphaBar);
            return result;
        }
    }
}

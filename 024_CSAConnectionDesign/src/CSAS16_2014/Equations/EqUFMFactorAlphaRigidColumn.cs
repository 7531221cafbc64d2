/*
 * Returns the UFM factor alpha for the rigid-column case unchanged from alphaBar. Logging records
 * the value under the symbol alpha.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// alpha (AISC Manual Part 13 (UFM)).
    /// Calc: alphaBar
    /// </summary>
    public class EqUFMFactorAlphaRigidColumn : EqEquation
    {
        /// <summary>
        /// Example: an alphaBar of 150 returns 150. Any NaN or infinity passes straight through.
        /// </summary>
        public static double Calc(double alphaBar)
        {
            double result = alphaBar;
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13 (UFM)", "alpha", "alphaBar", result, new string[] { "alphaBar" }, alphaBar);
            return result;
        }
    }
}

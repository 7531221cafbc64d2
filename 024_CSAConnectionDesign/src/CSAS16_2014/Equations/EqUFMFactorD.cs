/*
 * Computes the UFM denominator D as tanTheta squared plus the square of alphaBar / betaBar.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// D (AISC Manual Part 13 (UFM)).
    /// Calc: Pow(tanTheta, 2.0) + Pow(alphaBar / betaBar, 2.0)
    /// </summary>
    public class EqUFMFactorD : EqEquation
    {
        public static double Calc(double tanTheta, double alphaBar, double betaBar)
        {
            // Example: tanTheta 1 and alphaBar equal to betaBar give D = 2. Both terms are
            // squares, so D is never negative, though a betaBar of zero makes it infinite or NaN.
            double result = Math.Pow(tanTheta, 2.0) + Math.Pow(alphaBar / betaBar, 2.0);
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13 (UFM)", "D", "Pow(tanTheta, 2.0) + Pow(alphaBar / betaBar, 2.0)", result, new string[] { "tanTheta", "alphaBar", "betaBar" }, tanTheta, alphaBar, betaBar);
            return result;
        }
    }
}

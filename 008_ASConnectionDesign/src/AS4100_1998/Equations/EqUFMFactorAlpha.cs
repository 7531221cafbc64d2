/*
 * Returns the UFM alpha: the combined Kp and K terms divided by D. Every input and the result are
 * logged when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// alpha (AISC Manual Part 13 (UFM)).
    /// Calc: (Kp * tanTheta + K * Pow(alphaBar / betaBar, 2.0)) / D
    /// </summary>
    public class EqUFMFactorAlpha : EqEquation
    {
        public static double Calc(double Kp, double tanTheta, double K, double alphaBar, double betaBar, double D)
        {
            // Kp = 2, tanTheta = 1, K = 1, alphaBar = 6, betaBar = 3 and D = 2 give (2 + 4)/2 = 3.
            // A betaBar or D of zero gives infinity or NaN, not an exception.
            double result = (Kp * tanTheta + K * Math.Pow(alphaBar / betaBar, 2.0)) / D;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 13 (UFM)", "alpha", "(Kp * tanTheta + K * Pow(alphaBar / betaBar, 2.0)) / D", result, new string[] { "Kp", "tanTheta", "K", "alphaBar", "betaBar", "D" }, Kp, tanTheta, K, alphaBar, betaBar, D);
            return result;
        }
    }
}

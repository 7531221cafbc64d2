/*
 * Returns the UFM beta: Kp less K·tanTheta, divided by D. The inputs and result are logged when
 * logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// beta (AISC Manual Part 13 (UFM)).
    /// Calc: (Kp - K * tanTheta) / D
    /// </summary>
    public class EqUFMFactorBeta : EqEquation
    {
        public static double Calc(double Kp, double K, double tanTheta, double D)
        {
            // Kp = 5, K = 2, tanTheta = 1 and D = 3 give (5 − 2)/3 = 1. A D of zero gives infinity
            // or NaN.
            double result = (Kp - K * tanTheta) / D;
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 13 (UFM)", "beta", "(Kp - K * tanTheta) / D", result, new string[] { "Kp", "K", "tanTheta", "D" }, Kp, K, tanTheta, D);
            return result;
        }
    }
}

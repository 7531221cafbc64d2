/*
 * Computes the chord face factor Q_u from eta, beta and the branch angle in degrees, scaled by
 * F_1, and logs it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Q_u of the chord face: F1 (2 eta/((1 - beta) sin(theta_1)) + 4/(1 - beta)^0.5).
    /// </summary>
    public class EqRHSChordQuFactor : EqEquation
    {
        public static double Calc(double F_1, double eta, double beta, double theta_1)
        {
            // beta must stay below 1: beta 1 divides by zero, and beta above 1 takes the root of a
            // negative number and gives NaN. Example: F_1 1, eta 1, beta 0.5 and theta_1 90 give 4
            // + 5.657 = 9.657.
            double result = F_1 * (2.0 * eta / ((1.0 - beta) * MathEx.SinDeg(theta_1)) + 4.0 / Math.Sqrt(1.0 - beta));
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordQuFactor", "F_1 * (2.0 * eta / ((1.0 - beta) * SinDeg(theta_1)) + 4.0 / Sqrt(1.0 - beta))", result, new string[] { "F_1", "eta", "beta", "theta_1" }, F_1, eta, beta, theta_1);
            return result;
        }
    }
}

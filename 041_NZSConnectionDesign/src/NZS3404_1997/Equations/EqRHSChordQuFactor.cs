/*
 * Computes the chord face function for T, Y and X joints from eta, beta and the branch angle,
 * scaled by F_1. It uses the same expression as EqQuFactorForBeta85 with a general beta and logs
 * under a different reference tag.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord face function for RHS T, Y and X joints: F_1*(2*eta/((1 - beta)*sin(theta_1)) + 4/sqrt(1 - beta)).
    /// </summary>
    public class EqRHSChordQuFactor : EqEquation
    {
        public static double Calc(double F_1, double eta, double beta, double theta_1)
        {
            // Example: F_1 = 0.8, eta = 1, beta = 0.5, SinDeg(theta_1) = 1 gives 0.8*(4 + 5.657) ≈
            // 7.73. beta = 1 or SinDeg = 0 gives infinity, and beta above 1 gives NaN.
            double Result = F_1 * (2 * eta / ((1 - beta) * MathEx.SinDeg(theta_1)) + 4 / Math.Sqrt(1 - beta));
            if (IsLogginActive())
                AddEquationToLog("Q_u = F_1 * (2 * eta / ((1 - beta) * SinDeg(theta_1)) + 4 / Sqrt(1 - beta)) = {0} * (2 * {1} / ((1 - {2}) * SinDeg({3})) + 4 / Sqrt(1 - {2})) = {4}", new[] { DoubleExtension.ToSmartString(F_1), DoubleExtension.ToSmartString(eta), DoubleExtension.ToSmartString(beta), DoubleExtension.ToSmartString(theta_1), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.3");
            return Result;
        }
    }
}

/*
 * Evaluates the chord face function with beta taken as the supplied beta_85 and scaled by F_1, and
 * records the substituted formula only when logging is active, so the returned value never depends
 * on logging.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord face function at beta = 0.85.
    /// </summary>
    public class EqQuFactorForBeta85 : EqEquation
    {
        public static double Calc(double F_1, double eta, double beta_85, double theta_1)
        {
            // Example: F_1 = 1, eta = 0.5, beta_85 = 0.75, SinDeg(theta_1) = 1 gives 2*0.5/0.25 +
            // 4/0.5 = 4 + 8 = 12. beta_85 = 1 gives infinity, and beta_85 above 1 gives NaN from
            // the square root.
            double Result = F_1 * (2 * eta / ((1 - beta_85) * MathEx.SinDeg(theta_1)) + 4 / Math.Sqrt(1 - beta_85));
            if (IsLogginActive())
                AddEquationToLog("Q_u,85 = F_1 * (2 * eta / ((1 - beta_85) * SinDeg(theta_1)) + 4 / Sqrt(1 - beta_85)) = {0} * (2 * {1} / ((1 - {2}) * SinDeg({3})) + 4 / Sqrt(1 - {2})) = {4}", new[] { DoubleExtension.ToSmartString(F_1), DoubleExtension.ToSmartString(eta), DoubleExtension.ToSmartString(beta_85), DoubleExtension.ToSmartString(theta_1), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.4");
            return Result;
        }
    }
}

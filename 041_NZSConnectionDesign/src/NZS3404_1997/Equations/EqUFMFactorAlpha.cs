/*
 * Computes the uniform force method factor alpha from K_p, tan(theta), K, AlphaBar, BetaBar and D,
 * and logs the substituted form while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Uniform force method, general case: (K'*tan(theta) + K*(alpha_bar/beta_bar)^2)/D.
    /// </summary>
    public class EqUFMFactorAlpha : EqEquation
    {
        public static double Calc(double K_p, double TanTheta, double K, double AlphaBar, double BetaBar, double D)
        {
            // Squaring the ratio drops its sign. Example: K_p 100, tan 1, K 50, ratio 0.5 and D 10
            // give (100 + 12.5) / 10 = 11.25. A BetaBar of 0 gives infinity or NaN.
            double Result = (K_p * TanTheta + K * Math.Pow(AlphaBar / BetaBar, 2)) / D;
            if (IsLogginActive())
                AddEquationToLog("alpha = (K_p * TanTheta + K * Pow(AlphaBar / BetaBar, 2)) / D = ({0} * {1} + {2} * Pow({3} / {4}, 2)) / {5} = {6}", new[] { DoubleExtension.ToSmartString(K_p), DoubleExtension.ToSmartString(TanTheta), DoubleExtension.ToSmartString(K), DoubleExtension.ToSmartString(AlphaBar), DoubleExtension.ToSmartString(BetaBar), DoubleExtension.ToSmartString(D), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 13");
            return Result;
        }
    }
}

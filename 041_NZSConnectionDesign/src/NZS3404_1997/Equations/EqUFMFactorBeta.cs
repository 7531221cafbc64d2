/*
 * Computes the uniform force method factor beta as (K_p − K·tan(theta)) / D, and logs it while
 * logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Uniform force method, general case: (K' - K*tan(theta))/D.
    /// </summary>
    public class EqUFMFactorBeta : EqEquation
    {
        public static double Calc(double K_p, double K, double TanTheta, double D)
        {
            // Uses the same K_p, K, tan(theta) and D as EqUFMFactorAlpha. With 100, 50, 1 and 10
            // it gives 5; a D of 0 gives infinity or NaN.
            double Result = (K_p - K * TanTheta) / D;
            if (IsLogginActive())
                AddEquationToLog("beta = (K_p - K * TanTheta) / D = ({0} - {1} * {2}) / {3} = {4}", new[] { DoubleExtension.ToSmartString(K_p), DoubleExtension.ToSmartString(K), DoubleExtension.ToSmartString(TanTheta), DoubleExtension.ToSmartString(D), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 13");
            return Result;
        }
    }
}

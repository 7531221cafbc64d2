/*
 * Computes the chord face function for in-plane moment from eta and beta as a sum of three terms,
 * logging the substitution when active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord face function for in-plane moment: 1/(2*eta) + 2/sqrt(1 - beta) + eta/(1 - beta).
    /// </summary>
    public class EqRHSChordMomentQuFactor : EqEquation
    {
        public static double Calc(double theta_1, double eta, double beta)
        {
            // Example: eta = 0.5, beta = 0.75 gives 1/1 + 2/0.5 + 0.5/0.25 = 1 + 4 + 2 = 7. eta =
            // 0 or beta = 1 gives infinity, and beta above 1 gives NaN.
            double Result = 1 / (2 * eta) + 2 / Math.Sqrt(1 - beta) + eta / (1 - beta);
            if (IsLogginActive())
                AddEquationToLog("Q_u = 1 / (2 * eta) + 2 / Sqrt(1 - beta) + eta / (1 - beta) = 1 / (2 * {1}) + 2 / Sqrt(1 - {2}) + {1} / (1 - {2}) = {3}", new[] { DoubleExtension.ToSmartString(theta_1), DoubleExtension.ToSmartString(eta), DoubleExtension.ToSmartString(beta), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.9");
            return Result;
        }
    }
}

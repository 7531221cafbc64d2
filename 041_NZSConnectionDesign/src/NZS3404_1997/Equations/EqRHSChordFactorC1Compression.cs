/*
 * Computes the chord factor C_1 for a chord in compression as a linear function of beta, logging
 * it when active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Q_f exponent for an RHS chord in compression: 0.6 - 0.5*beta.
    /// </summary>
    public class EqRHSChordFactorC1Compression : EqEquation
    {
        public static double Calc(double beta)
        {
            // Example: beta = 0.6 gives 0.3, and beta = 1 gives 0.1, the same value as the tension
            // constant. Beta above 1.2 makes C_1 negative.
            double Result = 0.6 - 0.5 * beta;
            if (IsLogginActive())
                AddEquationToLog("C_1 = 0.6 - 0.5 * beta = 0.6 - 0.5 * {0} = {1}", new[] { DoubleExtension.ToSmartString(beta), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.3");
            return Result;
        }
    }
}

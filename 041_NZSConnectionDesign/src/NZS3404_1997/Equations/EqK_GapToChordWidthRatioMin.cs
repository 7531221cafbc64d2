/*
 * Computes the lower gap ratio limit 0.5*(1 - beta) and logs it. It is one third of the upper
 * limit for the same beta.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Lower limit of the gap ratio: 0.5*(1 - beta).
    /// </summary>
    public class EqK_GapToChordWidthRatioMin : EqEquation
    {
        public static double Calc(double beta)
        {
            // Example: beta 0.6 gives 0.2, so a gap ratio of 0.25 lies between this limit and the
            // upper limit of 0.6.
            double Result = 0.5 * (1 - beta);
            if (IsLogginActive())
                AddEquationToLog("(g/b_0)_min = 0.5 * (1 - beta) = 0.5 * (1 - {0}) = {1}", new[] { DoubleExtension.ToSmartString(beta), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Table 3.1");
            return Result;
        }
    }
}

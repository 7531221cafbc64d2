/*
 * Computes the upper gap ratio limit 1.5*(1 - beta) and logs it. Together with the Min equation it
 * brackets the gap ratio from a common beta.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Upper limit of the gap ratio: 1.5*(1 - beta).
    /// </summary>
    public class EqK_GapToChordWidthRatioMax : EqEquation
    {
        public static double Calc(double beta)
        {
            // Example: beta 0.6 gives 0.6, always three times the lower limit for the same beta. A
            // beta of 1 or more gives zero or a negative limit.
            double Result = 1.5 * (1 - beta);
            if (IsLogginActive())
                AddEquationToLog("(g/b_0)_max = 1.5 * (1 - beta) = 1.5 * (1 - {0}) = {1}", new[] { DoubleExtension.ToSmartString(beta), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Table 3.1");
            return Result;
        }
    }
}

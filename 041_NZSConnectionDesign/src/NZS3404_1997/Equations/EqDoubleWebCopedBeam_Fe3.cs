/*
 * Computes a reduction that falls with the square of slenderness, logging it when IsLogginActive
 * is true. The lambda range is not enforced here.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Q = 1.30/lambda^2 for lambda above 1.41.
    /// </summary>
    public class EqDoubleWebCopedBeam_Fe3 : EqEquation
    {
        public static double Calc(double lambda)
        {
            // Example: lambda = 1.41 gives 1.30 / 1.988 ≈ 0.654, meeting the linear form near
            // 0.655. A lambda of 0 gives infinity.
            double Result = 1.30 / (lambda * lambda);
            if (IsLogginActive())
                AddEquationToLog("Q = 1.30 / (lambda * lambda) = 1.30 / ({0} * {0}) = {1}", new[] { DoubleExtension.ToSmartString(lambda), DoubleExtension.ToSmartString(Result) }, "ASI Handbook 1 Sec. 6.6");
            return Result;
        }
    }
}

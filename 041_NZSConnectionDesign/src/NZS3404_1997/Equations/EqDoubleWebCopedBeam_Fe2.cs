/*
 * Computes a linear reduction that falls with slenderness, logging it when IsLogginActive is true.
 * The caller must check the range, because Calc does not.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Q = 1.34 - 0.486*lambda for lambda from 0.7 to 1.41.
    /// </summary>
    public class EqDoubleWebCopedBeam_Fe2 : EqEquation
    {
        public static double Calc(double lambda)
        {
            // Example: lambda = 0.7 gives 0.9998, close to the constant from
            // EqDoubleWebCopedBeam_Fe1, and lambda = 1.41 gives about 0.655.
            double Result = 1.34 - 0.486 * lambda;
            if (IsLogginActive())
                AddEquationToLog("Q = 1.34 - 0.486 * lambda = 1.34 - 0.486 * {0} = {1}", new[] { DoubleExtension.ToSmartString(lambda), DoubleExtension.ToSmartString(Result) }, "ASI Handbook 1 Sec. 6.6");
            return Result;
        }
    }
}

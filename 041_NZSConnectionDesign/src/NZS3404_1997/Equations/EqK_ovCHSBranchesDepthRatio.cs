/*
 * Divides diameter d_1 by d_2 and logs the result as d_i/d_j. The argument order decides which
 * branch is the numerator, so swapping the arguments gives the reciprocal.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Overlapping to overlapped branch diameter ratio.
    /// </summary>
    public class EqK_ovCHSBranchesDepthRatio : EqEquation
    {
        public static double Calc(double d_1, double d_2)
        {
            // Example: d_1 88.9 and d_2 114.3 give about 0.778. Swapped, they give about 1.286.
            double Result = d_1 / d_2;
            if (IsLogginActive())
                AddEquationToLog("d_i/d_j = d_1 / d_2 = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(d_2), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Table 3.1");
            return Result;
        }
    }
}

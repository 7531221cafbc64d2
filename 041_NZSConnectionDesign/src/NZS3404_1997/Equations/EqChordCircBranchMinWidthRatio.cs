/*
 * Returns the lower limit on d_i/b_0 for a circular branch on a rectangular chord; the limit rises
 * with chord slenderness b_0/t_0 but never falls below 0.25.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Lower limit of the CHS branch to RHS chord ratio: max(0.1 + 0.01*b_0/t_0, 0.25).
    /// </summary>
    public class EqChordCircBranchMinWidthRatio : EqEquation
    {
        public static double Calc(double b_0, double t_0)
        {
            // The first term reaches 0.25 at b_0/t_0 = 15, so b_0/t_0 = 10 gives 0.25 and b_0/t_0
            // = 25 gives 0.35.
            double Result = Math.Max(0.1 + 0.01 * b_0 / t_0, 0.25);
            if (IsLogginActive())
                AddEquationToLog("(d_i/b_0)_min = Max(0.1 + 0.01 * b_0 / t_0, 0.25) = Max(0.1 + 0.01 * {0} / {1}, 0.25) = {2}", new[] { DoubleExtension.ToSmartString(b_0), DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1");
            return Result;
        }
    }
}

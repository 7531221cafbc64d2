/*
 * Computes the branch width-to-thickness ratio b_i/t_i, the same form as the (b_i/t_i)_max limit
 * that EqRHSBranchMaxWidthToThickness logs.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// RHS branch width to thickness ratio.
    /// </summary>
    public class EqRHSBranchWidthToThickness : EqEquation
    {
        public static double Calc(double b_i, double t_i)
        {
            // Example: b_i = 100, t_i = 5 gives 20. Both inputs are double, so t_i = 0 yields
            // infinity, or NaN when b_i is also 0, and never an exception.
            double Result = b_i / t_i;
            if (IsLogginActive())
                AddEquationToLog("b_i/t_i = b_i / t_i = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(b_i), DoubleExtension.ToSmartString(t_i), DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1, DG26 T.3.1");
            return Result;
        }
    }
}

/*
 * Divides the rectangular branch width by the chord width to give b_i/b_0, the ratio
 * EqChordRectBranchMinWidthRatio gives a lower limit for, and logs it when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// RHS branch to RHS chord width ratio.
    /// </summary>
    public class EqChordRectBranchWidthRatio : EqEquation
    {
        public static double Calc(double b_i, double b_0)
        {
            // b_i = 150 and b_0 = 200 give 0.75.
            double Result = b_i / b_0;
            if (IsLogginActive())
                AddEquationToLog("b_i/b_0 = b_i / b_0 = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(b_i), DoubleExtension.ToSmartString(b_0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1");
            return Result;
        }
    }
}

/*
 * Returns the fixed lower limit 0.5 for the branch depth-to-width ratio, logging it when active;
 * together with the 2.0 upper limit it bounds the branch aspect ratio.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Lower limit of the RHS branch aspect ratio.
    /// </summary>
    public class EqRHSBranchMinDepthToWidth : EqEquation
    {
        public static double Calc()
        {
            double Result = 0.5;
            if (IsLogginActive())
                AddEquationToLog("(d_i/b_i)_min = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1, DG26 T.3.1");
            return Result;
        }
    }
}

/*
 * Returns the fixed upper limit 35.0 for the branch width-to-thickness ratio and, when logging is
 * active, records it with its reference tag; it takes no input and has no state.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Limit of the RHS branch width to thickness ratio.
    /// </summary>
    public class EqRHSBranchMaxWidthToThickness : EqEquation
    {
        public static double Calc()
        {
            double Result = 35.0;
            if (IsLogginActive())
                AddEquationToLog("(b_i/t_i)_max = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1, DG26 T.3.1");
            return Result;
        }
    }
}

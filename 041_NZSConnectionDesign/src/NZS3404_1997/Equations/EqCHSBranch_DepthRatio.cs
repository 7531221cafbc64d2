/*
 * Computes the d_i/d_0 ratio of a CHS joint, the same quantity that EqCHSBranch_MaxDepthRatio logs
 * a maximum for, and logs it under the validity-table reference when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Branch to chord diameter ratio of a CHS joint.
    /// </summary>
    public class EqCHSBranch_DepthRatio : EqEquation
    {
        public static double Calc(double d_i, double d_0)
        {
            // d_i = 168.3 and d_0 = 219.1 give about 0.77, below the 1.0 maximum.
            double Result = d_i / d_0;
            if (IsLogginActive())
                AddEquationToLog("d_i/d_0 = d_i / d_0 = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(d_i), DoubleExtension.ToSmartString(d_0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1, DG26 T.3.1");
            return Result;
        }
    }
}

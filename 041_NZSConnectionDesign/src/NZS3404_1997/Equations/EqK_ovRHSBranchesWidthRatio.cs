/*
 * Divides RHS width b_1 by b_2 and logs the result as b_i/b_j. The argument order decides the
 * numerator, so swapping the arguments gives the reciprocal.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Overlapping to overlapped RHS branch width ratio.
    /// </summary>
    public class EqK_ovRHSBranchesWidthRatio : EqEquation
    {
        public static double Calc(double b_1, double b_2)
        {
            // Example: b_1 75 and b_2 100 give 0.75. A b_2 of 0 yields infinity or NaN.
            double Result = b_1 / b_2;
            if (IsLogginActive())
                AddEquationToLog("b_i/b_j = b_1 / b_2 = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(b_1), DoubleExtension.ToSmartString(b_2), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Table 3.1");
            return Result;
        }
    }
}

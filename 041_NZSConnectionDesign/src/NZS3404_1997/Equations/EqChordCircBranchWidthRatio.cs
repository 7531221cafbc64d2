/*
 * Divides a circular branch diameter by the rectangular chord width to give d_i/b_0, the ratio
 * EqChordCircBranchMinWidthRatio gives a minimum for, and logs it when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// CHS branch diameter to RHS chord width ratio.
    /// </summary>
    public class EqChordCircBranchWidthRatio : EqEquation
    {
        public static double Calc(double d_i, double b_0)
        {
            // d_i = 100 and b_0 = 200 give 0.5.
            double Result = d_i / b_0;
            if (IsLogginActive())
                AddEquationToLog("d_i/b_0 = d_i / b_0 = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(d_i), DoubleExtension.ToSmartString(b_0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1");
            return Result;
        }
    }
}

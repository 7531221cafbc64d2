/*
 * Computes a weld length as the branch circumference pi*d_i scaled by the caller-supplied factor
 * K_wi, and logs it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Length of the weld round a CHS branch: pi*d_i*K_w.
    /// </summary>
    public class EqKGapCHSBranchWeldLength : EqEquation
    {
        public static double Calc(double d_i, double K_wi)
        {
            // Example: d_i 100 and K_wi 1.1 give about 345.6. K_wi = 1 leaves the plain
            // circumference of 314.2.
            double Result = Math.PI * d_i * K_wi;
            if (IsLogginActive())
                AddEquationToLog("L_w = PI * d_i * K_wi = PI * {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(d_i), DoubleExtension.ToSmartString(K_wi), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.11.6");
            return Result;
        }
    }
}

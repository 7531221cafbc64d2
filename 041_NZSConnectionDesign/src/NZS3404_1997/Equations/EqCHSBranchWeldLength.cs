/*
 * Returns the weld length round a CHS branch as its circumference pi*d_1 scaled by K_w, and logs
 * the substitution when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Length of the weld round a CHS branch: pi*d_1*K_w.
    /// </summary>
    public class EqCHSBranchWeldLength : EqEquation
    {
        public static double Calc(double d_1, double K_w)
        {
            // d_1 = 100 with K_w = 1 gives about 314.16; K_w scales the plain circumference
            // linearly.
            double Result = Math.PI * d_1 * K_w;
            if (IsLogginActive())
                AddEquationToLog("L_w = PI * d_1 * K_w = PI * {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(K_w), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.7");
            return Result;
        }
    }
}

/*
 * Turns a branch depth into a longer projected length by dividing it by the sine of the branch
 * angle, and logs the step when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Projected depth of the branch weld: d_1/sin(theta_1).
    /// </summary>
    public class EqRHSMomenteWeldProjecLengthDv : EqEquation
    {
        public static double Calc(double d_1, double theta_1)
        {
            // With a sine of 0.5, d_1 = 150 gives d_v = 300, and with a sine of 1 d_v equals d_1.
            // As the sine tends to zero, d_v grows without bound.
            double Result = d_1 / MathEx.SinDeg(theta_1);
            if (IsLogginActive())
                AddEquationToLog("d_v = d_1 / SinDeg(theta_1) = {0} / SinDeg({1}) = {2}", new[] { DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(theta_1), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.13");
            return Result;
        }
    }
}

/*
 * Divides diameter d_1 by the sine of the sum of the two branch angles and logs it. When the
 * angles sum to 90 degrees the sine is 1 and the result equals d_1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Side length of the overlapping branch at full overlap: d_1/sin(theta_1 + theta_2).
    /// </summary>
    public class EqKovCHSOverlappingDside100 : EqEquation
    {
        public static double Calc(double d_1, double theta_1, double theta_2)
        {
            // Example: d_1 100 with 45 and 45 degrees gives 100; with 30 and 30 it gives 100/0.866
            // ≈ 115.5. Angles summing to 180 drive the sine toward zero and the result toward a
            // very large or infinite value.
            double Result = d_1 / MathEx.SinDeg(theta_1 + theta_2);
            if (IsLogginActive())
                AddEquationToLog("d_side,100 = d_1 / SinDeg(theta_1 + theta_2) = {0} / SinDeg({1} + {2}) = {3}", new[] { DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(theta_1), DoubleExtension.ToSmartString(theta_2), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.11.5");
            return Result;
        }
    }
}

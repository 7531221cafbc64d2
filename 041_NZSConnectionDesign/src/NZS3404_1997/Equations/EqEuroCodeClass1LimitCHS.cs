/*
 * Returns the Class 1 slenderness limit for a circular hollow section as 50 times 235/f_y. The 235
 * N/mm² is expressed in the program's unit system, so dividing by f_y leaves a pure number.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class 1 limit of a CHS: 50*epsilon^2, epsilon = sqrt(235/f_y).
    /// </summary>
    public class EqEuroCodeClass1LimitCHS : EqEquation
    {
        public static double Calc(double f_y)
        {
            // For f_y of 355 N/mm², 235/355 ≈ 0.662 and the limit is about 33.1. For 235 N/mm², it
            // is exactly 50.
            double Result = 50 * 235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / f_y;
            if (IsLogginActive())
                AddEquationToLog("50*epsilon^2 = 50 * 235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / f_y = 50 * 235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / {0} = {1}", new[] { DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Result) }, "EN 1993-1-1 Table 5.2");
            return Result;
        }
    }
}

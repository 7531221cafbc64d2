/*
 * Returns the Class 3 slenderness limit for a circular hollow section as 90 times 235/f_y. The 235
 * N/mm² is converted into internal units so the ratio with f_y is a pure number.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class 3 limit of a CHS: 90*epsilon^2.
    /// </summary>
    public class EqEuroCodeClass3LimitCHS : EqEquation
    {
        public static double Calc(double f_y)
        {
            // f_y 355 N/mm² gives about 59.6. For any f_y, the three CHS limits keep the ratio
            // 50:70:90.
            double Result = 90 * 235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / f_y;
            if (IsLogginActive())
                AddEquationToLog("90*epsilon^2 = 90 * 235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / f_y = 90 * 235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / {0} = {1}", new[] { DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Result) }, "EN 1993-1-1 Table 5.2");
            return Result;
        }
    }
}

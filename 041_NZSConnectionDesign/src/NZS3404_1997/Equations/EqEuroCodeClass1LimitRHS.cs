/*
 * Returns the Class 1 width-to-thickness limit for an internal compression part as 33 times the
 * square root of 235/f_y, with 235 N/mm² expressed in the program's unit system.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Class 1 limit of an internal part in compression: 33*epsilon.
    /// </summary>
    public class EqEuroCodeClass1LimitRHS : EqEquation
    {
        public static double Calc(double f_y)
        {
            // Unlike the CHS limit, this uses epsilon rather than epsilon squared. f_y 355 N/mm²
            // gives sqrt(0.662) ≈ 0.814 and a limit of about 26.9.
            double Result = 33 * Math.Sqrt(235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / f_y);
            if (IsLogginActive())
                AddEquationToLog("33*epsilon = 33 * Sqrt(235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / f_y) = 33 * Sqrt(235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / {0}) = {1}", new[] { DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Result) }, "EN 1993-1-1 Table 5.2");
            return Result;
        }
    }
}

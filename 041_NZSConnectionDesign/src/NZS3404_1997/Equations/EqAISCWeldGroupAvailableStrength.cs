/*
 * Turns the tabulated coefficients of an eccentric weld group into a design force for n welds, and
 * logs the substitution when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Eccentric weld group by the instantaneous centre tables: n*C*C_1*D*l, with l in inches and the result in kips.
    /// </summary>
    public class EqAISCWeldGroupAvailableStrength : EqEquation
    {
        public static double Calc(double n, double D, double l, double C, double C_1)
        {
            // l / Length.In gives a plain number of inches, and Force.kip scales the product back
            // to global units. For example, n 2, C 1.5, C_1 1, D 4 and l of 10 in give 120 kips.
            double Result = n * C * C_1 * D * (l / GlobalUnitSystem.Length.In) * GlobalUnitSystem.Force.kip;
            if (IsLogginActive())
                AddEquationToLog("phi*R_n = n * C * C_1 * D * (l / GlobalUnitSystem.Length.In) * GlobalUnitSystem.Force.kip = {0} * {3} * {4} * {1} * ({2} / GlobalUnitSystem.Length.In) * GlobalUnitSystem.Force.kip = {5}", new[] { DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(D), DoubleExtension.ToSmartString(l), DoubleExtension.ToSmartString(C), DoubleExtension.ToSmartString(C_1), DoubleExtension.ToSmartString(Result) }, "AISC Manual Part 8");
            return Result;
        }
    }
}

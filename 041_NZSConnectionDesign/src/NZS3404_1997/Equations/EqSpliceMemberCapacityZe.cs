/*
 * Caps the effective section modulus at 1.5 times Z_x, using S_x instead when it is smaller, and
 * logs the choice.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Effective section modulus of the holed member: min(S_x, 1.5*Z_x).
    /// </summary>
    public class EqSpliceMemberCapacityZe : EqEquation
    {
        public static double Calc(double Z_x, double S_x)
        {
            // Example: Z_x = 1.0e6 and S_x = 1.2e6 give Min(1.2e6, 1.5e6) = 1.2e6. The log prints
            // S_x first, as {1}, to match the order of the Min arguments.
            double Result = Math.Min(S_x, 1.5 * Z_x);
            if (IsLogginActive())
                AddEquationToLog("Z_e = Min(S_x, 1.5 * Z_x) = Min({1}, 1.5 * {0}) = {2}", new[] { DoubleExtension.ToSmartString(Z_x), DoubleExtension.ToSmartString(S_x), DoubleExtension.ToSmartString(Result) }, "ASI DG13,  Design check 6");
            return Result;
        }
    }
}

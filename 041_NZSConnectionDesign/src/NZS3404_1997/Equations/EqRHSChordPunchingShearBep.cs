/*
 * Computes the effective punching width b_e,p, reducing the branch width b_1 by the chord
 * slenderness and never letting it exceed b_1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Effective punching width: min(10/(b_0/t_0)*b_1, b_1).
    /// </summary>
    public class EqRHSChordPunchingShearBep : EqEquation
    {
        public static double Calc(double b_0, double t_0, double b_1)
        {
            // Example: b_0 = 200, t_0 = 8 gives b_0/t_0 = 25, so 10/25*100 = 40 for b_1 = 100.
            // When b_0/t_0 is 10 or less the factor is at least 1 and the Min returns b_1.
            double Result = Math.Min(10.0 / (b_0 / t_0) * b_1, b_1);
            if (IsLogginActive())
                AddEquationToLog("b_e,p = Min(10.0 / (b_0 / t_0) * b_1, b_1) = Min(10.0 / ({0} / {1}) * {2}, {2}) = {3}", new[] { DoubleExtension.ToSmartString(b_0), DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(b_1), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.5");
            return Result;
        }
    }
}

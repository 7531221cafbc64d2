/*
 * Computes the reduction factor for an unstiffened circular hollow section from d, t, phi_m and
 * f_y, and logs the substituted form when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Stress reduction factor of an unstiffened CHS: (0.05*d/t + 0.77)^-1.2*sqrt(235/(phi_m*f_y)).
    /// </summary>
    public class EqStressReductionFactorCHSUns : EqEquation
    {
        public static double Calc(double d, double t, double phi_m, double f_y)
        {
            // Scaling 235 by the N and mm unit factors puts it in the internal stress unit, so the
            // ratio under the root stays dimensionless in any unit system. Example: d/t = 20 gives
            // a base of 1.77, whose -1.2 power is about 0.504; with phi_m*f_y at 235 N/mm² that is
            // the result.
            double Result = Math.Pow(0.05 * d / t + 0.77, -1.2) * Math.Sqrt(235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / (phi_m * f_y));
            if (IsLogginActive())
                AddEquationToLog("alpha = Pow(0.05 * d / t + 0.77, -1.2) * Sqrt(235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / (phi_m * f_y)) = Pow(0.05 * {0} / {1} + 0.77, -1.2) * Sqrt(235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / ({2} * {3})) = {4}", new[] { DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Result) }, "EN 1993-1-8 Cl. 7.4.3(2)");
            return Result;
        }
    }
}

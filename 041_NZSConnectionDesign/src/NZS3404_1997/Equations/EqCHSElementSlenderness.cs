/*
 * Computes CHS element slenderness as the d/t ratio scaled by the yield stress relative to 250
 * N/mm², and logs the full expression when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// CHS element slenderness (d/t)*(f_y/250).
    /// </summary>
    public class EqCHSElementSlenderness : EqEquation
    {
        public static double Calc(double d, double t, double f_y)
        {
            // The reference stress is built from GlobalUnitSystem units, so f_y can be in any
            // consistent unit and the result stays dimensionless; d = 100, t = 5 and f_y = 350 MPa
            // give 20 * 1.4 = 28.
            double Result = d / t * (f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));
            if (IsLogginActive())
                AddEquationToLog("lambda_e = d / t * (f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) = {0} / {1} * ({2} / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) = {3}", new[] { DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Result) }, "Cl. 5.2.2");
            return Result;
        }
    }
}

/*
 * Computes the modified slenderness lambda_n for bearing buckling and logs the substituted values
 * against Cl. 6.3.3.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Modified slenderness lambda*sqrt(k_f)*sqrt(f_y/250).
    /// </summary>
    public class EqModifiedSlendernessBearingBuckling : EqEquation
    {
        public static double Calc(double lambda, double k_f, double f_y)
        {
            // Dividing f_y by 250 N/mm², built from GlobalUnitSystem, keeps the ratio unitless in
            // any active unit system. For example, lambda 50, k_f 1 and f_y 350 MPa give 50 * 1 *
            // Sqrt(1.4) ≈ 59.2. A negative k_f or f_y makes Math.Sqrt return NaN.
            double Result = lambda * Math.Sqrt(k_f) * Math.Sqrt(f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));
            if (IsLogginActive())
                AddEquationToLog("lambda_n = lambda * Sqrt(k_f) * Sqrt(f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) = {0} * Sqrt({1}) * Sqrt({2} / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) = {3}", new[] { DoubleExtension.ToSmartString(lambda), DoubleExtension.ToSmartString(k_f), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Result) }, "Cl. 6.3.3");
            return Result;
        }
    }
}

/*
 * Computes a fillet-weld capacity per unit length as count times PhiOmega times stress F_w times
 * throat thickness, and logs it under Eq. J2-3 when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// n * PhiOmega * F_w * (Math.Sqrt(2.0) / 2.0) * D / 16.0 * GlobalUnitSystem.Length.In (Eq. J2-3).
    /// </summary>
    public class EqWeldCapacitySimplePerUnit : EqEquation
    {
        public static double Calc(double n, double PhiOmega, double F_w, int D)
        {
            // The throat is D sixteenths of GlobalUnitSystem.Length.In times √2/2, and D is
            // promoted to double before the division by 16.0. Example: n 2, PhiOmega 0.75, F_w 42
            // and D 4 give 63 × 0.7071 × 4/16 ≈ 11.14 times In.
            double result = n * PhiOmega * F_w * (Math.Sqrt(2.0) / 2.0) * D / 16.0 * GlobalUnitSystem.Length.In;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCapacitySimplePerUnit", "n * PhiOmega * F_w * (Math.Sqrt(2.0) / 2.0) * D / 16.0 * GlobalUnitSystem.Length.In", $"{n.ToSmartString(DataType.Scalar)} * {PhiOmega.ToSmartString(DataType.Scalar)} * {F_w.ToSmartString(DataType.Scalar)} * (Math.Sqrt(2.0) / 2.0) * {Convert.ToDouble(D).ToSmartString(DataType.Scalar)} / 16.0 * GlobalUnitSystem.Length.In", result.ToSmartString(DataType.Scalar) }, "Eq. J2-3", EQuationPriority.Low);
            return result;
        }
    }
}

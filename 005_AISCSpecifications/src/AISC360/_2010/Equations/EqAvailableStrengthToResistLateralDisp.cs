/*
 * Evaluates one closed-form strength expression and logs it when logging is active. The 1500
 * coefficient is multiplied by the ksi stress unit of the global unit system, so the constant
 * carries stress units. Its product with L * t_p^3 / a^2, a length squared, gives a force.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// PhiOmega * 1500 * GlobalUnitSystem.Stress.Ksi * Math.PI * L * Math.Pow(t_p, 3) / Math.Pow(a, 2) (Manual Eq. 10-6).
    /// </summary>
    public class EqAvailableStrengthToResistLateralDisp : EqEquation
    {
        public static double Calc(double PhiOmega, double L, double t_p, double a)
        {
            // Strength grows with the cube of t_p and falls with the square of a. Example: L = 12,
            // t_p = 0.5, a = 9 and PhiOmega = 1.0 give 1500 * pi * 1.5 / 81 ≈ 87.3 times the ksi
            // unit value. An a of 0 divides by zero and yields Infinity.
            double result = PhiOmega * 1500 * GlobalUnitSystem.Stress.Ksi * Math.PI * L * Math.Pow(t_p, 3) / Math.Pow(a, 2);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "AvailableStrengthToResistLateralDisp", "PhiOmega * 1500 * GlobalUnitSystem.Stress.Ksi * Math.PI * L * Math.Pow(t_p, 3) / Math.Pow(a, 2)", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 1500 * GlobalUnitSystem.Stress.Ksi * Math.PI * {L.ToSmartString(DataType.Scalar)} * Math.Pow({t_p.ToSmartString(DataType.Scalar)}, 3) / Math.Pow({a.ToSmartString(DataType.Scalar)}, 2)", result.ToSmartString(DataType.Scalar) }, "Manual Eq. 10-6", EQuationPriority.Low);
            return result;
        }
    }
}

/*
 * Computes a fillet-weld strength along the web depth between the flanges, counted twice, and logs
 * it under Eq. J2-3 when equation logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 2.0 * PhiOmega * 0.6 * F_EXX * (Math.Sqrt(2.0) / 2.0) * D / 16.0 * GlobalUnitSystem.Length.In * (d - 2.0 * t_f) (Eq. J2-3).
    /// </summary>
    public class EqWebFilletWeldTensionCapacity : EqEquation
    {
        public static double Calc(double PhiOmega, double F_EXX, int D, double d, double t_f)
        {
            // D counts sixteenths of GlobalUnitSystem.Length.In, and every factor before it is a
            // double, so D is promoted and D / 16.0 keeps fractions. Example: PhiOmega 0.75, F_EXX
            // 70, D 5, d 12 and t_f 0.5 give 63 × 0.7071 × 5/16 × 11 ≈ 153.1 times In.
            double result = 2.0 * PhiOmega * 0.6 * F_EXX * (Math.Sqrt(2.0) / 2.0) * D / 16.0 * GlobalUnitSystem.Length.In * (d - 2.0 * t_f);
            // The format string places the name at index 6, the symbolic formula at 7, the
            // substituted text at 8 and the result at 9, with the result wrapped in the style
            // token at index 5. The interpolated strings are built only inside this check, so no
            // formatting work happens while logging is off.
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WebFilletWeldTensionCapacity", "2.0 * PhiOmega * 0.6 * F_EXX * (Math.Sqrt(2.0) / 2.0) * D / 16.0 * GlobalUnitSystem.Length.In * (d - 2.0 * t_f)", $"2.0 * {PhiOmega.ToSmartString(DataType.Scalar)} * 0.6 * {F_EXX.ToSmartString(DataType.Scalar)} * (Math.Sqrt(2.0) / 2.0) * {Convert.ToDouble(D).ToSmartString(DataType.Scalar)} / 16.0 * GlobalUnitSystem.Length.In * ({d.ToSmartString(DataType.Scalar)} - 2.0 * {t_f.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. J2-3", EQuationPriority.Low);
            return result;
        }
    }
}

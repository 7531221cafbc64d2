/*
 * Computes one value from four inputs and logs it under "DG4 Table 3.4" when IsLogginActive()
 * returns true. Each s term is doubled rather than paired with a second spacing.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_cf / 2.0 * (h_1 * (2.0 / s)) + 2.0 / g * (h_1 * (2.0 * s)) + g / 2.0 (DG4 Table 3.4).
    /// </summary>
    public class EqMEPFlushConfig1YieldLineMechanismUnstiffenedColumn : EqEquation
    {
        public static double Calc(double b_cf, double h_1, double s, double g)
        {
            // With b_cf = 10, h_1 = 16, s = 4 and g = 5, the result is 5 × 16 × 0.5 + 0.4 × 16 × 8
            // + 2.5 = 40 + 51.2 + 2.5 = 93.7. A zero s gives an infinite first term, and a zero g
            // an infinite or NaN second term.
            double result = b_cf / 2.0 * (h_1 * (2.0 / s)) + 2.0 / g * (h_1 * (2.0 * s)) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPFlushConfig1YieldLineMechanismUnstiffenedColumn", "b_cf / 2.0 * (h_1 * (2.0 / s)) + 2.0 / g * (h_1 * (2.0 * s)) + g / 2.0", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} * (2.0 / {s.ToSmartString(DataType.Scalar)})) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * (2.0 * {s.ToSmartString(DataType.Scalar)})) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4 Table 3.4", EQuationPriority.Low);
            return result;
        }
    }
}

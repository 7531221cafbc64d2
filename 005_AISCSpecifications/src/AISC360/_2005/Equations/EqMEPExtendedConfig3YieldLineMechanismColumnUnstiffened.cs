/*
 * Computes one closed-form value from eight inputs and returns it. When IsLogginActive() returns
 * true, it logs the formula, the formula with its inputs filled in, and the result, tagged "DG4
 * Table 6.6".
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_cf / 2.0 * (h_0 * (1.0 / s) + h_2 * (1.0 / s)) + 2.0 / g * (h_0 * (s + c) + h_1 * p_b + h_2 * s) + g / 2.0 (DG4 Table 6.6).
    /// </summary>
    public class EqMEPExtendedConfig3YieldLineMechanismColumnUnstiffened : EqEquation
    {
        /// <summary>
        /// Argument order is b_cf, h_0, s, h_2, g, c, h_1, p_b, which is not the order of the
        /// formula.
        /// </summary>
        public static double Calc(double b_cf, double h_0, double s, double h_2, double g, double c, double h_1, double p_b)
        {
            // h_1 appears only in the 2/g group, as h_1 × p_b, and has no 1/s term. With b_cf =
            // 10, h_0 = 20, h_1 = 16, h_2 = 12, s = 4, c = 2, g = 5 and p_b = 3, the result is 5 ×
            // 8 + 0.4 × (120 + 48 + 48) + 2.5 = 128.9.
            double result = b_cf / 2.0 * (h_0 * (1.0 / s) + h_2 * (1.0 / s)) + 2.0 / g * (h_0 * (s + c) + h_1 * p_b + h_2 * s) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPExtendedConfig3YieldLineMechanismColumnUnstiffened", "b_cf / 2.0 * (h_0 * (1.0 / s) + h_2 * (1.0 / s)) + 2.0 / g * (h_0 * (s + c) + h_1 * p_b + h_2 * s) + g / 2.0", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_0.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)})) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_0.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + {c.ToSmartString(DataType.Scalar)}) + {h_1.ToSmartString(DataType.Scalar)} * {p_b.ToSmartString(DataType.Scalar)} + {h_2.ToSmartString(DataType.Scalar)} * {s.ToSmartString(DataType.Scalar)}) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4 Table 6.6", EQuationPriority.Low);
            return result;
        }
    }
}

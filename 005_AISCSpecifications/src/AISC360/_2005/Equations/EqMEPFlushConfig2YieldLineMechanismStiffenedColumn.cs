/*
 * Computes one value from seven inputs and logs it under "DG4 Table 3.5" when IsLogginActive()
 * returns true. The formula and argument order are identical to
 * EqMEPFlushConfig3YieldLineMechanismStiffenedColumn.Calc, so a change to one does not reach the
 * other.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_cf / 2.0 * (h_1 * (1.0 / p_s) + h_2 * (1.0 / s)) + 2.0 / g * (h_1 * (p_s + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0 (DG4 Table 3.5).
    /// </summary>
    public class EqMEPFlushConfig2YieldLineMechanismStiffenedColumn : EqEquation
    {
        public static double Calc(double b_cf, double h_1, double p_s, double h_2, double s, double g, double p_b)
        {
            // h_1 pairs with p_s plus 0.75 p_b, and h_2 pairs with s plus 0.25 p_b. With b_cf =
            // 10, h_1 = 16, p_s = 2, h_2 = 12, s = 4, g = 5 and p_b = 3, the result is 5 × (8 + 3)
            // + 0.4 × (68 + 57) + 2.5 = 55 + 50 + 2.5 = 107.5.
            double result = b_cf / 2.0 * (h_1 * (1.0 / p_s) + h_2 * (1.0 / s)) + 2.0 / g * (h_1 * (p_s + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPFlushConfig2YieldLineMechanismStiffenedColumn", "b_cf / 2.0 * (h_1 * (1.0 / p_s) + h_2 * (1.0 / s)) + 2.0 / g * (h_1 * (p_s + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} * (1.0 / {p_s.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)})) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({p_s.ToSmartString(DataType.Scalar)} + 0.75 * {p_b.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + 0.25 * {p_b.ToSmartString(DataType.Scalar)})) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4 Table 3.5", EQuationPriority.Low);
            return result;
        }
    }
}

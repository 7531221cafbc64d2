/*
 * Computes one value from six inputs and logs it under "DG4 Table 3.4" when IsLogginActive()
 * returns true. It has the same formula and argument order as
 * EqMEPFlushConfig2YieldLineMechanismUnstiffenedColumn.Calc.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_cf / 2.0 * (1.0 / s * (h_1 + h_2)) + 2.0 / g * (h_1 * (s + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0 (DG4 Table 3.4).
    /// </summary>
    public class EqMEPFlushConfig3YieldLineMechanismUnstiffenedColumn : EqEquation
    {
        public static double Calc(double b_cf, double s, double h_1, double h_2, double g, double p_b)
        {
            // 1.0 / s * (h_1 + h_2) evaluates left to right as (h_1 + h_2)/s, so both row terms
            // share the one spacing s. With b_cf = 10, s = 4, h_1 = 16, h_2 = 12, g = 5 and p_b =
            // 3, the result is 35 + 62.8 + 2.5 = 100.3.
            double result = b_cf / 2.0 * (1.0 / s * (h_1 + h_2)) + 2.0 / g * (h_1 * (s + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPFlushConfig3YieldLineMechanismUnstiffenedColumn", "b_cf / 2.0 * (1.0 / s * (h_1 + h_2)) + 2.0 / g * (h_1 * (s + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * (1.0 / {s.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} + {h_2.ToSmartString(DataType.Scalar)})) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + 0.75 * {p_b.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + 0.25 * {p_b.ToSmartString(DataType.Scalar)})) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4 Table 3.4", EQuationPriority.Low);
            return result;
        }
    }
}

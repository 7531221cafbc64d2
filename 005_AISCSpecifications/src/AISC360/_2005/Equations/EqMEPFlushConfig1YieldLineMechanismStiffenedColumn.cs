/*
 * Computes one value from five inputs and logs it under "DG4 Table 3.5" when IsLogginActive()
 * returns true. It is static and holds no state.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_cf / 2.0 * (h_1 * (1.0 / s + 1.0 / p_s)) + 2.0 / g * (h_1 * (s + p_s)) (DG4 Table 3.5).
    /// </summary>
    public class EqMEPFlushConfig1YieldLineMechanismStiffenedColumn : EqEquation
    {
        public static double Calc(double b_cf, double h_1, double p_s, double s, double g)
        {
            // Unlike most formulas in this namespace, it has no trailing g/2 term. With b_cf = 10,
            // h_1 = 16, s = 4, p_s = 2 and g = 5, it gives 5 × 16 × 0.75 + 0.4 × 16 × 6 = 60 +
            // 38.4 = 98.4.
            double result = b_cf / 2.0 * (h_1 * (1.0 / s + 1.0 / p_s)) + 2.0 / g * (h_1 * (s + p_s));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPFlushConfig1YieldLineMechanismStiffenedColumn", "b_cf / 2.0 * (h_1 * (1.0 / s + 1.0 / p_s)) + 2.0 / g * (h_1 * (s + p_s))", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)} + 1.0 / {p_s.ToSmartString(DataType.Scalar)})) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + {p_s.ToSmartString(DataType.Scalar)}))", result.ToSmartString(DataType.Scalar) }, "DG4 Table 3.5", EQuationPriority.Low);
            return result;
        }
    }
}

/*
 * Computes a flush end-plate yield-line parameter from the plate width b_p, the distances h_1,
 * h_2, p_f and s, the gage g and the pitch p_b. When logging is active, it logs the substituted
 * formula under DG16 Table 2-1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_p / 2.0 * (h_1 * (1.0 / p_f) + h_2 * (1.0 / s) - 0.5) + 2.0 / g * (h_1 * (p_f + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0 (DG16 Table 2-1).
    /// </summary>
    public class EqMEPFlushConfig4YieldLineMechanismParameter : EqEquation
    {
        public static double Calc(double b_p, double h_1, double p_f, double h_2, double s, double g, double p_b)
        {
            // The -0.5 sits inside the b_p / 2.0 bracket, so it removes b_p / 4 in total. Example:
            // b_p 8, h_1 10, p_f 2, h_2 6, s 3, g 4, p_b 3 gives 4 * (5 + 2 - 0.5) = 26, plus
            // 32.5, plus 2, so 60.5. A zero p_f, s or g gives infinity or NaN.
            double result = b_p / 2.0 * (h_1 * (1.0 / p_f) + h_2 * (1.0 / s) - 0.5) + 2.0 / g * (h_1 * (p_f + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPFlushConfig4YieldLineMechanismParameter", "b_p / 2.0 * (h_1 * (1.0 / p_f) + h_2 * (1.0 / s) - 0.5) + 2.0 / g * (h_1 * (p_f + 0.75 * p_b) + h_2 * (s + 0.25 * p_b)) + g / 2.0", $"{b_p.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} * (1.0 / {p_f.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * (1.0 / {s.ToSmartString(DataType.Scalar)}) - 0.5) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({p_f.ToSmartString(DataType.Scalar)} + 0.75 * {p_b.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + 0.25 * {p_b.ToSmartString(DataType.Scalar)})) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG16 Table 2-1", EQuationPriority.Low);
            return result;
        }
    }
}

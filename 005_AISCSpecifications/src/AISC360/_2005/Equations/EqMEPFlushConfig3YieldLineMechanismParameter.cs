/*
 * Computes one value from eight inputs and logs it under "DG16 Table 2-2" when IsLogginActive()
 * returns true. Unlike its Config2 counterpart, it has no p_b, no -0.5 and no g/2 term.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_p / 2.0 * (h_1 * (1.0 / p_f + 1.0 / p_so) + h_2 * (1.0 / p_si + 1.0 / s)) + 2.0 / g * (h_1 * (p_f + p_so) + h_2 * (p_si + s)) (DG16 Table 2-2).
    /// </summary>
    public class EqMEPFlushConfig3YieldLineMechanismParameter : EqEquation
    {
        /// <summary>
        /// Arguments are b_p, h_1, p_f, p_so, h_2, s, p_si, g. Here s comes before p_si even though
        /// the formula reads p_si first.
        /// </summary>
        public static double Calc(double b_p, double h_1, double p_f, double p_so, double h_2, double s, double p_si, double g)
        {
            // With b_p = 10, h_1 = 16, p_f = p_so = p_si = 2, h_2 = 12, s = 4 and g = 5, the
            // result is 5 × (16 + 9) + 0.4 × (64 + 72) = 125 + 54.4 = 179.4. A zero spacing or g
            // gives an infinite or NaN double.
            double result = b_p / 2.0 * (h_1 * (1.0 / p_f + 1.0 / p_so) + h_2 * (1.0 / p_si + 1.0 / s)) + 2.0 / g * (h_1 * (p_f + p_so) + h_2 * (p_si + s));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPFlushConfig3YieldLineMechanismParameter", "b_p / 2.0 * (h_1 * (1.0 / p_f + 1.0 / p_so) + h_2 * (1.0 / p_si + 1.0 / s)) + 2.0 / g * (h_1 * (p_f + p_so) + h_2 * (p_si + s))", $"{b_p.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} * (1.0 / {p_f.ToSmartString(DataType.Scalar)} + 1.0 / {p_so.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * (1.0 / {p_si.ToSmartString(DataType.Scalar)} + 1.0 / {s.ToSmartString(DataType.Scalar)})) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({p_f.ToSmartString(DataType.Scalar)} + {p_so.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * ({p_si.ToSmartString(DataType.Scalar)} + {s.ToSmartString(DataType.Scalar)}))", result.ToSmartString(DataType.Scalar) }, "DG16 Table 2-2", EQuationPriority.Low);
            return result;
        }
    }
}

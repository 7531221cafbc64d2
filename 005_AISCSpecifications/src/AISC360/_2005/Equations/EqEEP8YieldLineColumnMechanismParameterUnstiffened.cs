/*
 * Evaluates one closed-form yield-line parameter for an eight-bolt unstiffened column flange. Only
 * the h_1 and h_4 terms depend on the flange width, and the gage part brings in the spacings p_b
 * and c. It has no p_b² term and adds g / 2 instead of g. The same expression is CalcFalse in
 * EqEEP8YieldLineColumnMechanismParameterUnstiffenedEnd.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_cf / 2.0 * (h_1 / s + h_4 / s) + 2.0 / g * (h_1 * (p_b + c / 2.0 + s) + h_2 * (p_b / 2.0 + c / 2.0) + h_3 * (p_b / 2.0 + c / 2.0) + h_4 * s) + g / 2.0 (DG4 Table 6.6).
    /// </summary>
    public class EqEEP8YieldLineColumnMechanismParameterUnstiffened : EqEquation
    {
        /// <summary>
        /// The parameter order differs from the stiffened variant, with c, h_2 and h_3 last. s and
        /// g are divisors and must be nonzero.
        /// </summary>
        public static double Calc(double b_cf, double h_1, double s, double h_4, double g, double p_b, double c, double h_2, double h_3)
        {
            // With b_cf = 8, every h = 1, s = 2, g = 4, p_b = 2 and c = 1: the width part is 4 *
            // (0.5 + 0.5) = 4, the gage part is 0.5 * (4.5 + 1.5 + 1.5 + 2) = 4.75, and g / 2 = 2,
            // giving 10.75.
            double result = b_cf / 2.0 * (h_1 / s + h_4 / s) + 2.0 / g * (h_1 * (p_b + c / 2.0 + s) + h_2 * (p_b / 2.0 + c / 2.0) + h_3 * (p_b / 2.0 + c / 2.0) + h_4 * s) + g / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEP8YieldLineColumnMechanismParameterUnstiffened", "b_cf / 2.0 * (h_1 / s + h_4 / s) + 2.0 / g * (h_1 * (p_b + c / 2.0 + s) + h_2 * (p_b / 2.0 + c / 2.0) + h_3 * (p_b / 2.0 + c / 2.0) + h_4 * s) + g / 2.0", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} / {s.ToSmartString(DataType.Scalar)} + {h_4.ToSmartString(DataType.Scalar)} / {s.ToSmartString(DataType.Scalar)}) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({p_b.ToSmartString(DataType.Scalar)} + {c.ToSmartString(DataType.Scalar)} / 2.0 + {s.ToSmartString(DataType.Scalar)}) + {h_2.ToSmartString(DataType.Scalar)} * ({p_b.ToSmartString(DataType.Scalar)} / 2.0 + {c.ToSmartString(DataType.Scalar)} / 2.0) + {h_3.ToSmartString(DataType.Scalar)} * ({p_b.ToSmartString(DataType.Scalar)} / 2.0 + {c.ToSmartString(DataType.Scalar)} / 2.0) + {h_4.ToSmartString(DataType.Scalar)} * {s.ToSmartString(DataType.Scalar)}) + {g.ToSmartString(DataType.Scalar)} / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4 Table 6.6", EQuationPriority.Low);
            return result;
        }
    }
}

/*
 * Evaluates one closed-form yield-line parameter for an eight-bolt stiffened column flange. It has
 * three parts: a flange-width term, a gage term and g itself. The same expression appears as
 * CalcFalse in EqEEP8YieldLineColumnMechanismParameterStiffenedEnd. Logging records every
 * substituted value when it is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_cf / 2.0 * (h_1 / s + h_2 / p_so + h_3 / p_si + h_4 / s) + 2.0 / g * (h_1 * (s + p_b / 4.0) + h_2 * (p_so + 3.0 * p_b / 4.0) + h_3 * (p_si + p_b / 4.0) + h_4 * (s + 3.0 * p_b / 4.0) + Math.Pow(p_b, 2)) + g (DG4 Table 6.7).
    /// </summary>
    public class EqEEP8YieldLineColumnMechanismParameterStiffened : EqEquation
    {
        /// <summary>
        /// s serves as the spacing for both the h_1 and the h_4 terms. s, p_so, p_si and g are all
        /// divisors, so a zero among them gives an infinite or NaN result.
        /// </summary>
        public static double Calc(double b_cf, double h_1, double s, double h_2, double p_so, double h_3, double p_si, double h_4, double g, double p_b)
        {
            // First part: b_cf / 2 times the sum of each h divided by its spacing. Second part: 2
            // / g times the sum of each h times its spacing plus a quarter or three quarters of
            // p_b, plus p_b². Then g is added. With b_cf = 8, every h = 1, s = p_so = p_si = 2, g
            // = 4 and p_b = 2, the parts are 8, 0.5 * 16 = 8 and 4, giving 20.
            double result = b_cf / 2.0 * (h_1 / s + h_2 / p_so + h_3 / p_si + h_4 / s) + 2.0 / g * (h_1 * (s + p_b / 4.0) + h_2 * (p_so + 3.0 * p_b / 4.0) + h_3 * (p_si + p_b / 4.0) + h_4 * (s + 3.0 * p_b / 4.0) + Math.Pow(p_b, 2)) + g;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEP8YieldLineColumnMechanismParameterStiffened", "b_cf / 2.0 * (h_1 / s + h_2 / p_so + h_3 / p_si + h_4 / s) + 2.0 / g * (h_1 * (s + p_b / 4.0) + h_2 * (p_so + 3.0 * p_b / 4.0) + h_3 * (p_si + p_b / 4.0) + h_4 * (s + 3.0 * p_b / 4.0) + Math.Pow(p_b, 2)) + g", $"{b_cf.ToSmartString(DataType.Scalar)} / 2.0 * ({h_1.ToSmartString(DataType.Scalar)} / {s.ToSmartString(DataType.Scalar)} + {h_2.ToSmartString(DataType.Scalar)} / {p_so.ToSmartString(DataType.Scalar)} + {h_3.ToSmartString(DataType.Scalar)} / {p_si.ToSmartString(DataType.Scalar)} + {h_4.ToSmartString(DataType.Scalar)} / {s.ToSmartString(DataType.Scalar)}) + 2.0 / {g.ToSmartString(DataType.Scalar)} * ({h_1.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + {p_b.ToSmartString(DataType.Scalar)} / 4.0) + {h_2.ToSmartString(DataType.Scalar)} * ({p_so.ToSmartString(DataType.Scalar)} + 3.0 * {p_b.ToSmartString(DataType.Scalar)} / 4.0) + {h_3.ToSmartString(DataType.Scalar)} * ({p_si.ToSmartString(DataType.Scalar)} + {p_b.ToSmartString(DataType.Scalar)} / 4.0) + {h_4.ToSmartString(DataType.Scalar)} * ({s.ToSmartString(DataType.Scalar)} + 3.0 * {p_b.ToSmartString(DataType.Scalar)} / 4.0) + Math.Pow({p_b.ToSmartString(DataType.Scalar)}, 2)) + {g.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "DG4 Table 6.7", EQuationPriority.Low);
            return result;
        }
    }
}

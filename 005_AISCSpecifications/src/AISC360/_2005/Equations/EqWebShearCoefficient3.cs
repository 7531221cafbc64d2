/*
 * Computes the web shear coefficient 1.51·k_v·E / ((h/t_w)²·F_y) and logs the formula, the inputs
 * and the result under Eq. G2-5 when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 1.51 * k_v * E / (Math.Pow(h / t_w, 2) * F_y) (Eq. G2-5).
    /// </summary>
    public class EqWebShearCoefficient3 : EqEquation
    {
        /// <summary>
        /// E comes before k_v here, unlike EqWebShearCoefficient2, so positional arguments must
        /// follow this order.
        /// </summary>
        public static double Calc(double E, double k_v, double h, double t_w, double F_y)
        {
            // Example: k_v 5, E 29000, F_y 50 and h/t_w 100 give 218950 / 500000 ≈ 0.438.
            double result = 1.51 * k_v * E / (Math.Pow(h / t_w, 2) * F_y);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WebShearCoefficient3", "1.51 * k_v * E / (Math.Pow(h / t_w, 2) * F_y)", $"1.51 * {k_v.ToSmartString(DataType.Scalar)} * {E.ToSmartString(DataType.Scalar)} / (Math.Pow({h.ToSmartString(DataType.Scalar)} / {t_w.ToSmartString(DataType.Scalar)}, 2) * {F_y.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. G2-5", EQuationPriority.Low);
            return result;
        }
    }
}

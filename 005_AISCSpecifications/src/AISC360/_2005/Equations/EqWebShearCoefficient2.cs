/*
 * Computes the web shear coefficient 1.10·√(k_v·E/F_y) divided by the web slenderness h/t_w, and
 * logs the formula, the inputs and the result under Eq. G2-4 when logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 1.10 * Math.Sqrt(k_v * E / F_y) / (h / t_w) (Eq. G2-4).
    /// </summary>
    public class EqWebShearCoefficient2 : EqEquation
    {
        public static double Calc(double k_v, double E, double F_y, double h, double t_w)
        {
            // Example: k_v 5, E 29000, F_y 50 and h/t_w 60 give 1.10 × √2900 ≈ 59.24, then 59.24 /
            // 60 ≈ 0.987. An F_y of zero gives infinity, and a t_w of zero gives 0, with no
            // exception either way.
            double result = 1.10 * Math.Sqrt(k_v * E / F_y) / (h / t_w);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WebShearCoefficient2", "1.10 * Math.Sqrt(k_v * E / F_y) / (h / t_w)", $"1.10 * Math.Sqrt({k_v.ToSmartString(DataType.Scalar)} * {E.ToSmartString(DataType.Scalar)} / {F_y.ToSmartString(DataType.Scalar)}) / ({h.ToSmartString(DataType.Scalar)} / {t_w.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Eq. G2-4", EQuationPriority.Low);
            return result;
        }
    }
}

/*
 * Computes a three-term weld-group sum in b, d and a, either directly or scaled by TimesFactor,
 * and records it in the equation log at low priority. The terms are b squared times d over two, a
 * cubed over three, and a times (b minus a) squared, which are the same as the last three terms of
 * the vertical Iwp expression.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = Math.Pow(b, 2.0) * d / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(b - a, 2.0).
    /// </summary>
    public class EqWGWeldCToeToToeVerticalIwy : EqEquation
    {
        /// <summary>
        /// Arguments come in the order (b, d, a), unlike Iwp's (a, d, b). Callers pass positional
        /// doubles, so mixing up the order changes the answer without raising any error.
        /// </summary>
        public static double Calc(double b, double d, double a)
        {
            // Example: b = 4, d = 6, a = 2 gives 48 + 2.667 + 8 = 58.667, and when a equals b the
            // last term drops to zero.
            double result = Math.Pow(b, 2.0) * d / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(b - a, 2.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCToeToToeVerticalIwy", "pow(b, 2.0) * d / 2.0 + pow(a, 3.0) / 3.0 + a * pow(b - a, 2.0)", $"pow({b.ToSmartString(DataType.Scalar)}, 2.0) * {d.ToSmartString(DataType.Scalar)} / 2.0 + pow({a.ToSmartString(DataType.Scalar)}, 3.0) / 3.0 + {a.ToSmartString(DataType.Scalar)} * pow({b.ToSmartString(DataType.Scalar)} - {a.ToSmartString(DataType.Scalar)}, 2.0)", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double b, double d, double a)
        {
            double result = TimesFactor * (Math.Pow(b, 2.0) * d / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(b - a, 2.0));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCToeToToeVerticalIwy", TimesFactor.ToSmartString(DataType.Scalar), "pow(b, 2.0) * d / 2.0 + pow(a, 3.0) / 3.0 + a * pow(b - a, 2.0)", $"pow({b.ToSmartString(DataType.Scalar)}, 2.0) * {d.ToSmartString(DataType.Scalar)} / 2.0 + pow({a.ToSmartString(DataType.Scalar)}, 3.0) / 3.0 + {a.ToSmartString(DataType.Scalar)} * pow({b.ToSmartString(DataType.Scalar)} - {a.ToSmartString(DataType.Scalar)}, 2.0)", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

/*
 * Computes a four-term weld-group sum about a line at offset x: 2a times (b - x) squared, d times
 * x squared, two b-long segments each adding b cubed over twelve, and 2b times (b/2 - x) squared.
 * The factors of two count pairs of segments with the same length and offset. The TimesFactor
 * overload scales the whole sum, and both overloads send the symbolic and substituted forms to the
 * equation log when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = 2.0 * a * Math.Pow(b - x, 2.0) + d * Math.Pow(x, 2.0) + 2.0 * Math.Pow(b, 3.0) / 12.0 + 2.0 * b * Math.Pow(b / 2.0 - x, 2.0).
    /// </summary>
    public class EqWGWeldCWithLipsIwy : EqEquation
    {
        /// <summary>
        /// Parameter order is (a, b, x, d). x comes from the caller, for example the
        /// EqWGWeldCWithLipsGCX result for the same a, b and d.
        /// </summary>
        public static double Calc(double a, double b, double x, double d)
        {
            // Example: a = 1, b = 3, x = 1, d = 6 gives 8 + 6 + 4.5 + 1.5 = 20. Because the
            // offsets are squared, the result is the same whether x lies above or below b or b/2.
            double result = 2.0 * a * Math.Pow(b - x, 2.0) + d * Math.Pow(x, 2.0) + 2.0 * Math.Pow(b, 3.0) / 12.0 + 2.0 * b * Math.Pow(b / 2.0 - x, 2.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCWithLipsIwy", "2.0 * a * pow(b - x, 2.0) + d * pow(x, 2.0) + 2.0 * pow(b, 3.0) / 12.0 + 2.0 * b * pow(b / 2.0 - x, 2.0)", $"2.0 * {a.ToSmartString(DataType.Scalar)} * pow({b.ToSmartString(DataType.Scalar)} - {x.ToSmartString(DataType.Scalar)}, 2.0) + {d.ToSmartString(DataType.Scalar)} * pow({x.ToSmartString(DataType.Scalar)}, 2.0) + 2.0 * pow({b.ToSmartString(DataType.Scalar)}, 3.0) / 12.0 + 2.0 * {b.ToSmartString(DataType.Scalar)} * pow({b.ToSmartString(DataType.Scalar)} / 2.0 - {x.ToSmartString(DataType.Scalar)}, 2.0)", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double a, double b, double x, double d)
        {
            double result = TimesFactor * (2.0 * a * Math.Pow(b - x, 2.0) + d * Math.Pow(x, 2.0) + 2.0 * Math.Pow(b, 3.0) / 12.0 + 2.0 * b * Math.Pow(b / 2.0 - x, 2.0));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCWithLipsIwy", TimesFactor.ToSmartString(DataType.Scalar), "2.0 * a * pow(b - x, 2.0) + d * pow(x, 2.0) + 2.0 * pow(b, 3.0) / 12.0 + 2.0 * b * pow(b / 2.0 - x, 2.0)", $"2.0 * {a.ToSmartString(DataType.Scalar)} * pow({b.ToSmartString(DataType.Scalar)} - {x.ToSmartString(DataType.Scalar)}, 2.0) + {d.ToSmartString(DataType.Scalar)} * pow({x.ToSmartString(DataType.Scalar)}, 2.0) + 2.0 * pow({b.ToSmartString(DataType.Scalar)}, 3.0) / 12.0 + 2.0 * {b.ToSmartString(DataType.Scalar)} * pow({b.ToSmartString(DataType.Scalar)} / 2.0 - {x.ToSmartString(DataType.Scalar)}, 2.0)", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

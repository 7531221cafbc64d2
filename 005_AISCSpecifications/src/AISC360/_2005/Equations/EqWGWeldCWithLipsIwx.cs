/*
 * Computes a four-term weld-group sum from a, d and b: a cubed over six, a times (d - a) squared
 * over two, b times d squared over two, and d cubed over twelve. Unlike the unequal-flange Iwx, no
 * offset y is passed in, so every term depends only on the three lengths. The TimesFactor overload
 * scales the whole sum, and both overloads log when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = Math.Pow(a, 3.0) / 6.0 + a * Math.Pow(d - a, 2.0) / 2.0 + b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(d, 3.0) / 12.0.
    /// </summary>
    public class EqWGWeldCWithLipsIwx : EqEquation
    {
        /// <summary>
        /// Arguments come in the order (a, d, b), unlike the GCX sibling's (a, b, d).
        /// </summary>
        public static double Calc(double a, double d, double b)
        {
            // Example: a = 1, d = 6, b = 3 gives 0.167 + 12.5 + 54 + 18 = 84.667, and when a
            // equals d the second term drops to zero.
            double result = Math.Pow(a, 3.0) / 6.0 + a * Math.Pow(d - a, 2.0) / 2.0 + b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(d, 3.0) / 12.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCWithLipsIwx", "pow(a, 3.0) / 6.0 + a * pow(d - a, 2.0) / 2.0 + b * pow(d, 2.0) / 2.0 + pow(d, 3.0) / 12.0", $"pow({a.ToSmartString(DataType.Scalar)}, 3.0) / 6.0 + {a.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)} - {a.ToSmartString(DataType.Scalar)}, 2.0) / 2.0 + {b.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)}, 2.0) / 2.0 + pow({d.ToSmartString(DataType.Scalar)}, 3.0) / 12.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double a, double d, double b)
        {
            double result = TimesFactor * (Math.Pow(a, 3.0) / 6.0 + a * Math.Pow(d - a, 2.0) / 2.0 + b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(d, 3.0) / 12.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCWithLipsIwx", TimesFactor.ToSmartString(DataType.Scalar), "pow(a, 3.0) / 6.0 + a * pow(d - a, 2.0) / 2.0 + b * pow(d, 2.0) / 2.0 + pow(d, 3.0) / 12.0", $"pow({a.ToSmartString(DataType.Scalar)}, 3.0) / 6.0 + {a.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)} - {a.ToSmartString(DataType.Scalar)}, 2.0) / 2.0 + {b.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)}, 2.0) / 2.0 + pow({d.ToSmartString(DataType.Scalar)}, 3.0) / 12.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

/*
 * Computes the weld group value I_wp from the dimensions b, d and a. It uses the same three terms
 * as the Iwx sum below, b*d^2/2 + a^3/3 + a*(d - a)^2, and adds b^3/6 + a*b^2. A second overload
 * scales the total by a factor. When logging is active, both overloads record the full expression
 * with substituted values. The moment-based force equations above divide M_z by a value named
 * I_wp.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(d - a, 2.0) + Math.Pow(b, 3.0) / 6.0 + a * Math.Pow(b, 2.0).
    /// </summary>
    public class EqWGWeldCToeToToeHorizontalIwp : EqEquation
    {
        public static double Calc(double b, double d, double a)
        {
            // Example: b = 4, d = 10 and a = 2 give 200 + 2.667 + 128 + 10.667 + 32 = 373.33.
            // Every term is a length cubed. With a = 0 the value reduces to b*d^2/2 + b^3/6.
            // Because d - a is squared, an a larger than d still adds a positive term.
            double result = b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(d - a, 2.0) + Math.Pow(b, 3.0) / 6.0 + a * Math.Pow(b, 2.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCToeToToeHorizontalIwp", "b * pow(d, 2.0) / 2.0 + pow(a, 3.0) / 3.0 + a * pow(d - a, 2.0) + pow(b, 3.0) / 6.0 + a * pow(b, 2.0)", $"{b.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)}, 2.0) / 2.0 + pow({a.ToSmartString(DataType.Scalar)}, 3.0) / 3.0 + {a.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)} - {a.ToSmartString(DataType.Scalar)}, 2.0) + pow({b.ToSmartString(DataType.Scalar)}, 3.0) / 6.0 + {a.ToSmartString(DataType.Scalar)} * pow({b.ToSmartString(DataType.Scalar)}, 2.0)", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double b, double d, double a)
        {
            // The factor multiplies the whole sum, so TimesFactor = 1.5 on the example gives
            // 560.0.
            double result = TimesFactor * (b * Math.Pow(d, 2.0) / 2.0 + Math.Pow(a, 3.0) / 3.0 + a * Math.Pow(d - a, 2.0) + Math.Pow(b, 3.0) / 6.0 + a * Math.Pow(b, 2.0));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCToeToToeHorizontalIwp", TimesFactor.ToSmartString(DataType.Scalar), "b * pow(d, 2.0) / 2.0 + pow(a, 3.0) / 3.0 + a * pow(d - a, 2.0) + pow(b, 3.0) / 6.0 + a * pow(b, 2.0)", $"{b.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)}, 2.0) / 2.0 + pow({a.ToSmartString(DataType.Scalar)}, 3.0) / 3.0 + {a.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)} - {a.ToSmartString(DataType.Scalar)}, 2.0) + pow({b.ToSmartString(DataType.Scalar)}, 3.0) / 6.0 + {a.ToSmartString(DataType.Scalar)} * pow({b.ToSmartString(DataType.Scalar)}, 2.0)", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

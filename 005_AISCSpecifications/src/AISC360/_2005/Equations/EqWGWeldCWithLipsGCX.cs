/*
 * Computes (2ab + b squared) over the total length 2a + 2b + d, either directly or times
 * TimesFactor, and logs it. This equals the length-weighted mean of offset b for two a-long
 * segments, b/2 for two b-long segments, and zero for the d-long segment.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = (2.0 * a * b + Math.Pow(b, 2.0)) / (2.0 * a + 2.0 * b + d).
    /// </summary>
    public class EqWGWeldCWithLipsGCX : EqEquation
    {
        public static double Calc(double a, double b, double d)
        {
            // Example: a = 1, b = 3, d = 6 gives (6 + 9) / 14 = 1.071. A zero denominator gives
            // NaN or infinity rather than an exception.
            double result = (2.0 * a * b + Math.Pow(b, 2.0)) / (2.0 * a + 2.0 * b + d);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCWithLipsGCX", "(2.0 * a * b + pow(b, 2.0)) / (2.0 * a + 2.0 * b + d)", $"(2.0 * {a.ToSmartString(DataType.Scalar)} * {b.ToSmartString(DataType.Scalar)} + pow({b.ToSmartString(DataType.Scalar)}, 2.0)) / (2.0 * {a.ToSmartString(DataType.Scalar)} + 2.0 * {b.ToSmartString(DataType.Scalar)} + {d.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double a, double b, double d)
        {
            // The factor multiplies the finished quotient, so TimesFactor = 2 with the same inputs
            // gives 2.143.
            double result = TimesFactor * ((2.0 * a * b + Math.Pow(b, 2.0)) / (2.0 * a + 2.0 * b + d));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCWithLipsGCX", TimesFactor.ToSmartString(DataType.Scalar), "(2.0 * a * b + pow(b, 2.0)) / (2.0 * a + 2.0 * b + d)", $"(2.0 * {a.ToSmartString(DataType.Scalar)} * {b.ToSmartString(DataType.Scalar)} + pow({b.ToSmartString(DataType.Scalar)}, 2.0)) / (2.0 * {a.ToSmartString(DataType.Scalar)} + 2.0 * {b.ToSmartString(DataType.Scalar)} + {d.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

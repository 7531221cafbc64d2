/*
 * Computes (2a + d) * d over 2(a + b + d) and logs it when logging is active; the TimesFactor
 * overload scales this value. Numerically it is the length-weighted mean of offset d for segment
 * a, d/2 for segment d and 0 for segment b.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = (2.0 * a + d) * d / (2.0 * (a + b + d)).
    /// </summary>
    public class EqWGWeldCUnequalFlangesGCY : EqEquation
    {
        /// <summary>
        /// Parameters are ordered (a, d, b), while the GCX sibling takes (a, b, d), so reusing one
        /// call's argument list for the other gives the wrong value.
        /// </summary>
        public static double Calc(double a, double d, double b)
        {
            // Example: a = 4, d = 8, b = 2 gives 16 * 8 / 28 = 4.571. A zero total length gives
            // NaN or infinity, not an exception.
            double result = (2.0 * a + d) * d / (2.0 * (a + b + d));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCUnequalFlangesGCY", "(2.0 * a + d) * d / (2.0 * (a + b + d))", $"(2.0 * {a.ToSmartString(DataType.Scalar)} + {d.ToSmartString(DataType.Scalar)}) * {d.ToSmartString(DataType.Scalar)} / (2.0 * ({a.ToSmartString(DataType.Scalar)} + {b.ToSmartString(DataType.Scalar)} + {d.ToSmartString(DataType.Scalar)}))", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double a, double d, double b)
        {
            double result = TimesFactor * ((2.0 * a + d) * d / (2.0 * (a + b + d)));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCUnequalFlangesGCY", TimesFactor.ToSmartString(DataType.Scalar), "(2.0 * a + d) * d / (2.0 * (a + b + d))", $"(2.0 * {a.ToSmartString(DataType.Scalar)} + {d.ToSmartString(DataType.Scalar)}) * {d.ToSmartString(DataType.Scalar)} / (2.0 * ({a.ToSmartString(DataType.Scalar)} + {b.ToSmartString(DataType.Scalar)} + {d.ToSmartString(DataType.Scalar)}))", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

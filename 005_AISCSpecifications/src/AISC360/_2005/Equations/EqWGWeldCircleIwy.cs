/*
 * Computes WeldCircleIwy with the same π·d³/8 formula that WeldCircleIwx uses, so for one circle
 * the two values are equal and their sum in WeldCircleIwp is twice either one. An overload scales
 * the value by TimesFactor, and both overloads log when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = Math.PI * Math.Pow(d, 3.0) / 8.0.
    /// </summary>
    public class EqWGWeldCircleIwy : EqEquation
    {
        /// <summary>
        /// d = 2 gives ≈ 3.1416, the same as WeldCircleIwx for the same d.
        /// </summary>
        public static double Calc(double d)
        {
            double result = Math.PI * Math.Pow(d, 3.0) / 8.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCircleIwy", "π * pow(d, 3.0) / 8.0", $"π * pow({d.ToSmartString(DataType.Scalar)}, 3.0) / 8.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor multiplies the finished term, for example 3 with d = 2 gives ≈ 9.42.
        /// </summary>
        public static double Calc(double TimesFactor, double d)
        {
            double result = TimesFactor * (Math.PI * Math.Pow(d, 3.0) / 8.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCircleIwy", TimesFactor.ToSmartString(DataType.Scalar), "π * pow(d, 3.0) / 8.0", $"π * pow({d.ToSmartString(DataType.Scalar)}, 3.0) / 8.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

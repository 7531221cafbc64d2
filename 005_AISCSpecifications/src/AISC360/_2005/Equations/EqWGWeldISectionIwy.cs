/*
 * Computes WeldISectionIwy as b³/3, which depends only on width b, with an overload that scales
 * the value by TimesFactor. Both overloads log while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = Math.Pow(b, 3.0) / 3.0.
    /// </summary>
    public class EqWGWeldISectionIwy : EqEquation
    {
        /// <summary>
        /// b = 4 gives 64/3 ≈ 21.33. Doubling b multiplies the result by 8, and a negative b gives
        /// a negative value.
        /// </summary>
        public static double Calc(double b)
        {
            double result = Math.Pow(b, 3.0) / 3.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldISectionIwy", "pow(b, 3.0) / 3.0", $"pow({b.ToSmartString(DataType.Scalar)}, 3.0) / 3.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor 3 with b = 4 gives 64.
        /// </summary>
        public static double Calc(double TimesFactor, double b)
        {
            double result = TimesFactor * (Math.Pow(b, 3.0) / 3.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldISectionIwy", TimesFactor.ToSmartString(DataType.Scalar), "pow(b, 3.0) / 3.0", $"pow({b.ToSmartString(DataType.Scalar)}, 3.0) / 3.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

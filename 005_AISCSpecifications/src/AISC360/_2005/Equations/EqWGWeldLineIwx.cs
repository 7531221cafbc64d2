/*
 * Computes WeldLineIwx as d³/12 from the line length d, with an overload scaled by TimesFactor. It
 * gives the same number as WeldLineIwp for the same d, and both overloads log while logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = Math.Pow(d, 3.0) / 12.0.
    /// </summary>
    public class EqWGWeldLineIwx : EqEquation
    {
        /// <summary>
        /// d = 6 gives 18 and d = 3 gives 2.25; a negative d gives a negative value.
        /// </summary>
        public static double Calc(double d)
        {
            double result = Math.Pow(d, 3.0) / 12.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldLineIwx", "pow(d, 3.0) / 12.0", $"pow({d.ToSmartString(DataType.Scalar)}, 3.0) / 12.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor 2 with d = 6 gives 36.
        /// </summary>
        public static double Calc(double TimesFactor, double d)
        {
            double result = TimesFactor * (Math.Pow(d, 3.0) / 12.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldLineIwx", TimesFactor.ToSmartString(DataType.Scalar), "pow(d, 3.0) / 12.0", $"pow({d.ToSmartString(DataType.Scalar)}, 3.0) / 12.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

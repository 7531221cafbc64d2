/*
 * Computes WeldISectionIwp from width b and depth d as b·d² + d³/6 + b³/3. This equals the
 * WeldISectionIwx formula plus the WeldISectionIwy formula for the same b and d, so the three stay
 * consistent only if they are changed together. An overload scales the sum by TimesFactor, and
 * both overloads log the formula with values substituted while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = b * Math.Pow(d, 2.0) + Math.Pow(d, 3.0) / 6.0 + Math.Pow(b, 3.0) / 3.0.
    /// </summary>
    public class EqWGWeldISectionIwp : EqEquation
    {
        /// <summary>
        /// With b = 4 and d = 6: 4·36 = 144, 216/6 = 36 and 64/3 ≈ 21.33, for a total of ≈ 201.33,
        /// which matches 180 from WeldISectionIwx plus 21.33 from WeldISectionIwy. Math.Pow with
        /// these whole exponents also accepts negative inputs, so negative dimensions still give a
        /// number instead of an error.
        /// </summary>
        public static double Calc(double b, double d)
        {
            double result = b * Math.Pow(d, 2.0) + Math.Pow(d, 3.0) / 6.0 + Math.Pow(b, 3.0) / 3.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldISectionIwp", "b * pow(d, 2.0) + pow(d, 3.0) / 6.0 + pow(b, 3.0) / 3.0", $"{b.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)}, 2.0) + pow({d.ToSmartString(DataType.Scalar)}, 3.0) / 6.0 + pow({b.ToSmartString(DataType.Scalar)}, 3.0) / 3.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// The argument order is TimesFactor, b, d; TimesFactor 0.5 with b = 4 and d = 6 gives ≈
        /// 100.67.
        /// </summary>
        public static double Calc(double TimesFactor, double b, double d)
        {
            double result = TimesFactor * (b * Math.Pow(d, 2.0) + Math.Pow(d, 3.0) / 6.0 + Math.Pow(b, 3.0) / 3.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldISectionIwp", TimesFactor.ToSmartString(DataType.Scalar), "b * pow(d, 2.0) + pow(d, 3.0) / 6.0 + pow(b, 3.0) / 3.0", $"{b.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)}, 2.0) + pow({d.ToSmartString(DataType.Scalar)}, 3.0) / 6.0 + pow({b.ToSmartString(DataType.Scalar)}, 3.0) / 3.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

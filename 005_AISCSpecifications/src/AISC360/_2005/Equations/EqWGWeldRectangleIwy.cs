/*
 * Computes WeldRectangleIwy from width weld_b and depth weld_d as weld_b³/6 plus weld_d·weld_b²/2,
 * with an overload scaled by TimesFactor. It is the WeldRectangleIwx formula with the sides
 * exchanged, and it forms the second half of WeldRectangleIwp. Both overloads log while logging is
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
    /// Weld group property treated as lines: <summary> = Math.Pow(weld_b, 3.0) / 6.0 + weld_d * Math.Pow(weld_b, 2.0) / 2.0.
    /// </summary>
    public class EqWGWeldRectangleIwy : EqEquation
    {
        /// <summary>
        /// Width comes first here, weld_b then weld_d, unlike WeldRectangleIwx. With weld_b = 4 and
        /// weld_d = 6: 64/6 ≈ 10.67 plus 6·16/2 = 48 gives ≈ 58.67. If weld_b = 0, the result is 0
        /// whatever the depth is.
        /// </summary>
        public static double Calc(double weld_b, double weld_d)
        {
            double result = Math.Pow(weld_b, 3.0) / 6.0 + weld_d * Math.Pow(weld_b, 2.0) / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldRectangleIwy", "pow(weld_b, 3.0) / 6.0 + weld_d * pow(weld_b, 2.0) / 2.0", $"pow({weld_b.ToSmartString(DataType.Scalar)}, 3.0) / 6.0 + {weld_d.ToSmartString(DataType.Scalar)} * pow({weld_b.ToSmartString(DataType.Scalar)}, 2.0) / 2.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// The argument order is TimesFactor, weld_b, weld_d; a factor of 3 with the sides above
        /// gives 176.
        /// </summary>
        public static double Calc(double TimesFactor, double weld_b, double weld_d)
        {
            double result = TimesFactor * (Math.Pow(weld_b, 3.0) / 6.0 + weld_d * Math.Pow(weld_b, 2.0) / 2.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldRectangleIwy", TimesFactor.ToSmartString(DataType.Scalar), "pow(weld_b, 3.0) / 6.0 + weld_d * pow(weld_b, 2.0) / 2.0", $"pow({weld_b.ToSmartString(DataType.Scalar)}, 3.0) / 6.0 + {weld_d.ToSmartString(DataType.Scalar)} * pow({weld_b.ToSmartString(DataType.Scalar)}, 2.0) / 2.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

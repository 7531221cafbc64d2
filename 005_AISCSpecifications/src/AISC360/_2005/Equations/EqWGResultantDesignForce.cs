/*
 * Combines three orthogonal per-length force components into the magnitude of their vector. A
 * second overload scales that magnitude by a factor. Both overloads record the square-root
 * expression with substituted values when logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = Math.Sqrt(Math.Pow(r_x, 2.0) + Math.Pow(r_y, 2.0) + Math.Pow(r_z, 2.0)).
    /// </summary>
    public class EqWGResultantDesignForce : EqEquation
    {
        public static double Calc(double r_x, double r_y, double r_z)
        {
            // Squaring removes each component's sign, so the result is never negative for finite
            // inputs, and swapping the components leaves it unchanged. Example: r_x = 2, r_y = 3
            // and r_z = 6 give sqrt(4 + 9 + 36) = 7. If any component is NaN, the result is NaN.
            double result = Math.Sqrt(Math.Pow(r_x, 2.0) + Math.Pow(r_y, 2.0) + Math.Pow(r_z, 2.0));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ResultantDesignForce", "sqrt(pow(r_x, 2.0) + pow(r_y, 2.0) + pow(r_z, 2.0))", $"sqrt(pow({r_x.ToSmartString(DataType.Scalar)}, 2.0) + pow({r_y.ToSmartString(DataType.Scalar)}, 2.0) + pow({r_z.ToSmartString(DataType.Scalar)}, 2.0))", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double r_x, double r_y, double r_z)
        {
            // The factor is applied after the square root. TimesFactor = 0.5 on the example gives
            // 3.5, and a negative factor makes the returned value negative.
            double result = TimesFactor * (Math.Sqrt(Math.Pow(r_x, 2.0) + Math.Pow(r_y, 2.0) + Math.Pow(r_z, 2.0)));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ResultantDesignForce", TimesFactor.ToSmartString(DataType.Scalar), "sqrt(pow(r_x, 2.0) + pow(r_y, 2.0) + pow(r_z, 2.0))", $"sqrt(pow({r_x.ToSmartString(DataType.Scalar)}, 2.0) + pow({r_y.ToSmartString(DataType.Scalar)}, 2.0) + pow({r_z.ToSmartString(DataType.Scalar)}, 2.0))", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

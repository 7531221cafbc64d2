/*
 * Computes a times d squared plus d cubed over six as a weld-group value, the same expression as
 * the first two terms of the vertical Iwp sum, and logs the step when logging is active. The
 * TimesFactor overload scales the whole sum.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = a * Math.Pow(d, 2.0) + Math.Pow(d, 3.0) / 6.0.
    /// </summary>
    public class EqWGWeldCToeToToeVerticalIwx : EqEquation
    {
        public static double Calc(double a, double d)
        {
            // Example: a = 2, d = 6 gives 2 * 36 + 216 / 6 = 72 + 36 = 108.
            double result = a * Math.Pow(d, 2.0) + Math.Pow(d, 3.0) / 6.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCToeToToeVerticalIwx", "a * pow(d, 2.0) + pow(d, 3.0) / 6.0", $"{a.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)}, 2.0) + pow({d.ToSmartString(DataType.Scalar)}, 3.0) / 6.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double a, double d)
        {
            // With TimesFactor = 0.5 the same inputs give 54.
            double result = TimesFactor * (a * Math.Pow(d, 2.0) + Math.Pow(d, 3.0) / 6.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCToeToToeVerticalIwx", TimesFactor.ToSmartString(DataType.Scalar), "a * pow(d, 2.0) + pow(d, 3.0) / 6.0", $"{a.ToSmartString(DataType.Scalar)} * pow({d.ToSmartString(DataType.Scalar)}, 2.0) + pow({d.ToSmartString(DataType.Scalar)}, 3.0) / 6.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

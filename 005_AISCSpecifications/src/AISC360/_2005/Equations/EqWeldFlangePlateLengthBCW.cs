/*
 * Computes half the flange width minus k_1 as a weld flange plate length, and logs it when
 * equation logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_f / 2.0 - k_1 (AISC).
    /// </summary>
    public class EqWeldFlangePlateLengthBCW : EqEquation
    {
        public static double Calc(double b_f, double k_1)
        {
            // Example: b_f 10 and k_1 1 give 4. When k_1 exceeds b_f/2 the result is negative,
            // since there is no clamp.
            double result = b_f / 2.0 - k_1;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldFlangePlateLengthBCW", "b_f / 2.0 - k_1", $"{b_f.ToSmartString(DataType.Scalar)} / 2.0 - {k_1.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}

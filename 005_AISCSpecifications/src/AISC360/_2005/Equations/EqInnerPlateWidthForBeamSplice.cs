/*
 * Computes half of b after removing 2*k_1. It logs the result with an empty reference string when
 * logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// (b - 2.0 * k_1) / 2.0 (AISC).
    /// </summary>
    public class EqInnerPlateWidthForBeamSplice : EqEquation
    {
        public static double Calc(double b, double k_1)
        {
            // Example: b 8 and k_1 1 give (8 - 2)/2 = 3. A k_1 larger than half of b gives a
            // negative width.
            double result = (b - 2.0 * k_1) / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "InnerPlateWidthForBeamSplice", "(b - 2.0 * k_1) / 2.0", $"({b.ToSmartString(DataType.Scalar)} - 2.0 * {k_1.ToSmartString(DataType.Scalar)}) / 2.0", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}

/*
 * Subtracts twice the dimension k from depth d to give the clear distance between flanges, and
 * logs it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// d - 2 * k (AISC).
    /// </summary>
    public class EqClearDistanceBetweenFlanges : EqEquation
    {
        public static double Calc(double d, double k)
        {
            // For example, d = 12 and k = 1 give 10. A k of d/2 or more gives zero or a negative
            // value.
            double result = d - 2 * k;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ClearDistanceBetweenFlanges", "d - 2 * k", $"{d.ToSmartString(DataType.Scalar)} - 2 * {k.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}

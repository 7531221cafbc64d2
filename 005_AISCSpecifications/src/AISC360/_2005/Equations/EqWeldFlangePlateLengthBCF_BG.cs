/*
 * Returns the plate width b_p unchanged as the weld flange plate length, and logs it when equation
 * logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b_p (AISC).
    /// </summary>
    public class EqWeldFlangePlateLengthBCF_BG : EqEquation
    {
        public static double Calc(double b_p)
        {
            // No arithmetic is done, so the log entry only records that the length equals b_p.
            double result = b_p;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldFlangePlateLengthBCF_BG", "b_p", $"{b_p.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}

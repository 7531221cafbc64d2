/*
 * Computes half of the difference between b_f and g, logging the substituted values when equation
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
    /// (b_f - g) / 2.0 (DG4).
    /// </summary>
    public class EqEEPCDistInsideOutsideFlange : EqEquation
    {
        /// <summary>
        /// For example, b_f = 8 and g = 5.5 give 1.25. If g exceeds b_f the result is negative,
        /// because nothing clamps it.
        /// </summary>
        public static double Calc(double b_f, double g)
        {
            double result = (b_f - g) / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPCDistInsideOutsideFlange", "(b_f - g) / 2.0", $"({b_f.ToSmartString(DataType.Scalar)} - {g.ToSmartString(DataType.Scalar)}) / 2.0", result.ToSmartString(DataType.Scalar) }, "DG4", EQuationPriority.Low);
            return result;
        }
    }
}

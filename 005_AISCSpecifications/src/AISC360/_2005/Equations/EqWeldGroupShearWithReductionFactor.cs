/*
 * Scales a single weld strength PhiR_n by the count n and the factor R, and logs the product when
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
    /// n * PhiR_n * R (AISC).
    /// </summary>
    public class EqWeldGroupShearWithReductionFactor : EqEquation
    {
        public static double Calc(double n, double PhiR_n, double R)
        {
            // Example: n 2, PhiR_n 50 and R 0.8 give 80. No input is range-checked, so an n of
            // zero gives zero.
            double result = n * PhiR_n * R;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldGroupShearWithReductionFactor", "n * PhiR_n * R", $"{n.ToSmartString(DataType.Scalar)} * {PhiR_n.ToSmartString(DataType.Scalar)} * {R.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}

/*
 * Returns a skewed single-plate thickness limit of half an inch divided by sin_theta. When logging
 * is active, it logs the result under Manual Part 10.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// 0.5 * GlobalUnitSystem.Length.In / sin_theta (Manual Part 10).
    /// </summary>
    public class EqMaxThicknessForSkewedSinglePlate : EqEquation
    {
        public static double Calc(double sin_theta)
        {
            // Example: sin_theta 0.5 gives 1 in, and smaller sines give larger limits. A sin_theta
            // of 0 gives infinity rather than an exception.
            double result = 0.5 * GlobalUnitSystem.Length.In / sin_theta;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MaxThicknessForSkewedSinglePlate", "0.5 * GlobalUnitSystem.Length.In / sin_theta", $"0.5 * GlobalUnitSystem.Length.In / {sin_theta.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Manual Part 10", EQuationPriority.Low);
            return result;
        }
    }
}

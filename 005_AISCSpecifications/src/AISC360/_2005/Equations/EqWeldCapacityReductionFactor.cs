/*
 * Divides the plate thickness t_p by the minimum thickness t_pmin to give a weld capacity ratio,
 * and logs it when equation logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// t_p / t_pmin (AISC).
    /// </summary>
    public class EqWeldCapacityReductionFactor : EqEquation
    {
        public static double Calc(double t_p, double t_pmin)
        {
            // The ratio is not clamped. For example, t_p 0.5 and t_pmin 0.625 give 0.8, a thicker
            // plate gives more than 1, and a t_pmin of 0 gives infinity or NaN.
            double result = t_p / t_pmin;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldCapacityReductionFactor", "t_p / t_pmin", $"{t_p.ToSmartString(DataType.Scalar)} / {t_pmin.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}

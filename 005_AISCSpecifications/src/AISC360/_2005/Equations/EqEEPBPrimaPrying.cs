/*
 * Computes b minus half of d_b plus t, logging the substituted values when equation logging is
 * active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// b - d_b / 2.0 + t (Manual Part 9).
    /// </summary>
    public class EqEEPBPrimaPrying : EqEquation
    {
        /// <summary>
        /// For example, b = 1.5, d_b = 0.75 and t = 0.5 give 1.5 − 0.375 + 0.5 = 1.625. The result
        /// is not clamped, so a large d_b can make it negative.
        /// </summary>
        public static double Calc(double b, double d_b, double t)
        {
            double result = b - d_b / 2.0 + t;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPBPrimaPrying", "b - d_b / 2.0 + t", $"{b.ToSmartString(DataType.Scalar)} - {d_b.ToSmartString(DataType.Scalar)} / 2.0 + {t.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Manual Part 9", EQuationPriority.Low);
            return result;
        }
    }
}

/*
 * Caps a width b at eight times t_f and returns the smaller value, logging the comparison with its
 * substituted values when equation logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Math.Min(b, 8.0 * t_f) (Manual Part 7).
    /// </summary>
    public class EqCompressionBlockEffectiveWidth : EqEquation
    {
        /// <summary>
        /// For example, t_f = 0.5 and b = 6 give Math.Min(6, 4) = 4, while b = 3 gives 3. A
        /// negative t_f yields a negative cap.
        /// </summary>
        public static double Calc(double t_f, double b)
        {
            double result = Math.Min(b, 8.0 * t_f);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "CompressionBlockEffectiveWidth", "Math.Min(b, 8.0 * t_f)", $"Math.Min({b.ToSmartString(DataType.Scalar)}, 8.0 * {t_f.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Manual Part 7", EQuationPriority.Low);
            return result;
        }
    }
}

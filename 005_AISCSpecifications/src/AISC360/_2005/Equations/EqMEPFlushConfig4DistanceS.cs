/*
 * Returns the distance s as the smaller of half the square root of b_p * g and p_s. When logging
 * is active, it logs the substituted formula under DG16.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Math.Min(0.5 * Math.Sqrt(b_p * g), p_s) (DG16).
    /// </summary>
    public class EqMEPFlushConfig4DistanceS : EqEquation
    {
        public static double Calc(double b_p, double g, double p_s)
        {
            // Example: b_p 8, g 4 gives 0.5 * sqrt(32) = 2.828, so p_s 2 is returned. A negative
            // product makes Math.Sqrt return NaN, and Math.Min then returns NaN.
            double result = Math.Min(0.5 * Math.Sqrt(b_p * g), p_s);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "MEPFlushConfig4DistanceS", "Math.Min(0.5 * Math.Sqrt(b_p * g), p_s)", $"Math.Min(0.5 * Math.Sqrt({b_p.ToSmartString(DataType.Scalar)} * {g.ToSmartString(DataType.Scalar)}), {p_s.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "DG16", EQuationPriority.Low);
            return result;
        }
    }
}

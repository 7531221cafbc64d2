/*
 * Computes a dimensionless ratio from two sets of depth, length and eccentricity values,
 * multiplied by the tangent of an angle. The result is logged with all substituted values when
 * equation logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// d_1 * L_b2 * e_1 / (d_2 * L_b1 * e_2) * Math.Tan(theta) (Manual Eq. 9-54).
    /// </summary>
    public class EqCompressiveCriticalLoadRatioAlpha : EqEquation
    {
        /// <summary>
        /// theta goes straight to Math.Tan, so it must be in radians. A zero d_2, L_b1 or e_2 gives
        /// an infinite or NaN result because nothing guards the division. With every length equal
        /// to 1 and theta = π/4, the result is about 1.
        /// </summary>
        public static double Calc(double d_1, double L_b2, double e_1, double d_2, double L_b1, double e_2, double theta)
        {
            double result = d_1 * L_b2 * e_1 / (d_2 * L_b1 * e_2) * Math.Tan(theta);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "CompressiveCriticalLoadRatioAlpha", "d_1 * L_b2 * e_1 / (d_2 * L_b1 * e_2) * Math.Tan(theta)", $"{d_1.ToSmartString(DataType.Scalar)} * {L_b2.ToSmartString(DataType.Scalar)} * {e_1.ToSmartString(DataType.Scalar)} / ({d_2.ToSmartString(DataType.Scalar)} * {L_b1.ToSmartString(DataType.Scalar)} * {e_2.ToSmartString(DataType.Scalar)}) * Math.Tan({theta.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "Manual Eq. 9-54", EQuationPriority.Low);
            return result;
        }
    }
}

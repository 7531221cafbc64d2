/*
 * Computes the clear end distance as edge distance e minus half the hole diameter d_h, floored at
 * zero. An overload scales the result by TimesFactor. Both overloads log under Sect. J3.10.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// L_c (Cl. 13.12.1.2). = MathEx.Max(0.0, e - d_h / 2.0).
    /// </summary>
    public class EqClearEndDistanceForBearing : EqEquation
    {
        /// <summary>
        /// Unscaled overload.
        /// </summary>
        public static double Calc(double e, double d_h)
        {
            // The floor stops the value from going negative when the hole reaches past the edge.
            // For example, e = 1.5 and d_h = 1 give 1.0, while e = 0.4 and d_h = 1 give max(0,
            // -0.1) = 0.
            double result = MathEx.Max(0.0, e - d_h / 2.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ClearEndDistanceForBearing", "max(0.0, e - d_h / 2.0)", $"max(0.0, {e.ToSmartString(DataType.Scalar)} - {d_h.ToSmartString(DataType.Scalar)} / 2.0)", result.ToSmartString(DataType.Scalar) }, "Sect. J3.10", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Scaled overload, logged with the two-stage template.
        /// </summary>
        public static double Calc(double TimesFactor, double e, double d_h)
        {
            // The floor is applied before scaling. TimesFactor = 2 with e = 1.5 and d_h = 1 gives
            // 2.0, and a negative TimesFactor can still make the result negative.
            double result = TimesFactor * (MathEx.Max(0.0, e - d_h / 2.0));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ClearEndDistanceForBearing", TimesFactor.ToSmartString(DataType.Scalar), "max(0.0, e - d_h / 2.0)", $"max(0.0, {e.ToSmartString(DataType.Scalar)} - {d_h.ToSmartString(DataType.Scalar)} / 2.0)", result.ToSmartString(DataType.Scalar) }, "Sect. J3.10", EQuationPriority.Low);
            return result;
        }
    }
}

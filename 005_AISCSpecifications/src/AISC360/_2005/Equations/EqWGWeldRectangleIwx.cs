/*
 * Computes WeldRectangleIwx from depth weld_d and width weld_b as weld_d³/6 plus weld_b·weld_d²/2,
 * with an overload scaled by TimesFactor. It forms the first half of the WeldRectangleIwp sum, and
 * both overloads log while logging is active.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Weld group property treated as lines: <summary> = Math.Pow(weld_d, 3.0) / 6.0 + weld_b * Math.Pow(weld_d, 2.0) / 2.0.
    /// </summary>
    public class EqWGWeldRectangleIwx : EqEquation
    {
        /// <summary>
        /// Arguments come depth first, weld_d then weld_b, which is the reverse of
        /// WeldRectangleIwy. With weld_d = 6 and weld_b = 4: 36 + 72 = 108. Swapping the two
        /// arguments gives 64/6 + 6·16/2 ≈ 58.67, which is the WeldRectangleIwy value instead.
        /// </summary>
        public static double Calc(double weld_d, double weld_b)
        {
            double result = Math.Pow(weld_d, 3.0) / 6.0 + weld_b * Math.Pow(weld_d, 2.0) / 2.0;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldRectangleIwx", "pow(weld_d, 3.0) / 6.0 + weld_b * pow(weld_d, 2.0) / 2.0", $"pow({weld_d.ToSmartString(DataType.Scalar)}, 3.0) / 6.0 + {weld_b.ToSmartString(DataType.Scalar)} * pow({weld_d.ToSmartString(DataType.Scalar)}, 2.0) / 2.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor 2 with weld_d = 6 and weld_b = 4 gives 216.
        /// </summary>
        public static double Calc(double TimesFactor, double weld_d, double weld_b)
        {
            double result = TimesFactor * (Math.Pow(weld_d, 3.0) / 6.0 + weld_b * Math.Pow(weld_d, 2.0) / 2.0);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "WeldRectangleIwx", TimesFactor.ToSmartString(DataType.Scalar), "pow(weld_d, 3.0) / 6.0 + weld_b * pow(weld_d, 2.0) / 2.0", $"pow({weld_d.ToSmartString(DataType.Scalar)}, 3.0) / 6.0 + {weld_b.ToSmartString(DataType.Scalar)} * pow({weld_d.ToSmartString(DataType.Scalar)}, 2.0) / 2.0", result.ToSmartString(DataType.Scalar) }, "Weld group properties", EQuationPriority.Low);
            return result;
        }
    }
}

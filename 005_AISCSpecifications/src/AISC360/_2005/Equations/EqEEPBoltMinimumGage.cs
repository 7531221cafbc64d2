/*
 * Takes the larger of two minimum bolt gage limits and logs the choice when equation logging is
 * active. The first limit comes from k_1c and the bolt diameter. The second comes from the web
 * thickness, w and the hole size.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Math.Max(2.0 * k_1c + d_b, t_wb + 2.0 * w + d_h) (DG4).
    /// </summary>
    public class EqEEPBoltMinimumGage : EqEquation
    {
        /// <summary>
        /// For example, k_1c = 1 and d_b = 0.75 give 2.75, while t_wb = 0.5, w = 0.3125 and d_h =
        /// 0.8125 give 1.9375, so the result is 2.75. Note that d_b comes first in the parameter
        /// list.
        /// </summary>
        public static double Calc(double d_b, double k_1c, double t_wb, double w, double d_h)
        {
            double result = Math.Max(2.0 * k_1c + d_b, t_wb + 2.0 * w + d_h);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EEPBoltMinimumGage", "Math.Max(2.0 * k_1c + d_b, t_wb + 2.0 * w + d_h)", $"Math.Max(2.0 * {k_1c.ToSmartString(DataType.Scalar)} + {d_b.ToSmartString(DataType.Scalar)}, {t_wb.ToSmartString(DataType.Scalar)} + 2.0 * {w.ToSmartString(DataType.Scalar)} + {d_h.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "DG4", EQuationPriority.Low);
            return result;
        }
    }
}

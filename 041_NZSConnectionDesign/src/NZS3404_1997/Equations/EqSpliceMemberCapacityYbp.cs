/*
 * Locates the plastic neutral axis of a spliced section with a holed flange. It shifts the axis
 * from mid-depth by the hole area spread over twice the web thickness.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Plastic neutral axis above the holed flange: d_1/2 + n_h*d_h*t_f/(2*t_w).
    /// </summary>
    public class EqSpliceMemberCapacityYbp : EqEquation
    {
        public static double Calc(double d_1, double t_w, double n_h, double d_h, double t_f)
        {
            // Example: d_1 = 400, n_h = 2, d_h = 22, t_f = 12, t_w = 8 gives 200 + 528/16 = 233.
            // With no holes, n_h = 0 leaves the axis at d_1/2, and t_w = 0 gives infinity or NaN.
            double Result = d_1 / 2 + n_h * d_h * t_f / (2 * t_w);
            if (IsLogginActive())
                AddEquationToLog("y_bp = d_1 / 2 + n_h * d_h * t_f / (2 * t_w) = {0} / 2 + {2} * {3} * {4} / (2 * {1}) = {5}", new[] { DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(t_w), DoubleExtension.ToSmartString(n_h), DoubleExtension.ToSmartString(d_h), DoubleExtension.ToSmartString(t_f), DoubleExtension.ToSmartString(Result) }, "ASI DG13,  Design check 6");
            return Result;
        }
    }
}

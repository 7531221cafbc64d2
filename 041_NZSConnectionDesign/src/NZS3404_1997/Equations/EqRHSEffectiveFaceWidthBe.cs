/*
 * Computes the effective width b_e of the branch face from the chord slenderness and the ratio of
 * chord to branch wall strength (f_y*t), never letting it exceed b_1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Effective width of the branch face: min(10/(b_0/t_0)*(f_y0*t_0)/(f_y1*t_1)*b_1, b_1).
    /// </summary>
    public class EqRHSEffectiveFaceWidthBe : EqEquation
    {
        public static double Calc(double b_0, double t_0, double f_y0, double f_y1, double t_1, double b_1)
        {
            // Evaluated left to right: 10/(b_0/t_0), times f_y0*t_0, divided by f_y1*t_1, times
            // b_1. Example: b_0 = 200, t_0 = 8, f_y0 = f_y1 = 350, t_1 = 5, b_1 = 100 gives
            // 0.4*1.6*100 = 64, so Min returns 64. A strong, thick chord wall makes the first term
            // exceed b_1, and the Min then returns b_1.
            double Result = Math.Min(10.0 / (b_0 / t_0) * (f_y0 * t_0) / (f_y1 * t_1) * b_1, b_1);
            // t_0 is {1} in both places it appears, so the logged text repeats that placeholder.
            if (IsLogginActive())
                AddEquationToLog("b_e = Min(10.0 / (b_0 / t_0) * (f_y0 * t_0) / (f_y1 * t_1) * b_1, b_1) = Min(10.0 / ({0} / {1}) * ({2} * {1}) / ({3} * {4}) * {5}, {5}) = {6}", new[] { DoubleExtension.ToSmartString(b_0), DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(f_y1), DoubleExtension.ToSmartString(t_1), DoubleExtension.ToSmartString(b_1), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.6");
            return Result;
        }
    }
}

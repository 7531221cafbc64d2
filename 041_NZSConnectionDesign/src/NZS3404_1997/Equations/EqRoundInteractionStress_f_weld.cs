/*
 * Combines axial and bending stresses in a round branch into one weld stress, scaling by the ratio
 * of branch to weld thickness and by the ratio of the two radii, and logs the substitution when
 * logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Weld stress at a round branch: (t_b/t_w)*(f_a*K_a + f_b*K_b)*(r_m/r_w).
    /// </summary>
    public class EqRoundInteractionStress_f_weld : EqEquation
    {
        public static double Calc(double t_b, double t_w, double f_a, double f_b, double K_a, double K_b, double r_m, double r_w)
        {
            // The expression is evaluated left to right: t_b/t_w is formed first and is then
            // multiplied by the weighted stress sum and by r_m/r_w. Example: t_b = 6, t_w = 8, f_a
            // = 100, K_a = 1, f_b = 50, K_b = 0.8, r_m = r_w gives 0.75*(100 + 40)*1 = 105.
            double Result = t_b / t_w * (f_a * K_a + f_b * K_b) * (r_m / r_w);
            if (IsLogginActive())
                AddEquationToLog("f_weld = t_b / t_w * (f_a * K_a + f_b * K_b) * (r_m / r_w) = {0} / {1} * ({2} * {4} + {3} * {5}) * ({6} / {7}) = {8}", new[] { DoubleExtension.ToSmartString(t_b), DoubleExtension.ToSmartString(t_w), DoubleExtension.ToSmartString(f_a), DoubleExtension.ToSmartString(f_b), DoubleExtension.ToSmartString(K_a), DoubleExtension.ToSmartString(K_b), DoubleExtension.ToSmartString(r_m), DoubleExtension.ToSmartString(r_w), DoubleExtension.ToSmartString(Result) }, "AWS D1.1 Sec. 2.24");
            return Result;
        }
    }
}

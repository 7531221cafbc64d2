using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// T_r (Cl. 27.3.5.6).
    /// Calc: 0.9 * (d - 2.0 * t_f) * t_w * F_y
    /// </summary>
    public class EqWebTensionYieldCapacity : EqEquation
    {
        public static double Calc(double d, double t_f, double t_w, double F_y)
        {
            // For example, d = 300, t_f = 10, t_w = 6 and F_y = 350 give 0.9 · 280 · 6 · 350 =
            // 529200. A t_f of d / 2 or more makes the result zero or negative.
            double result = 0.9 * (d - 2.0 * t_f) * t_w * F_y;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 27.3.5.6", "T_r", "0.9 * (d - 2.0 * t_f) * t_w * F_y", result, new string[] { "d", "t_f", "t_w", "F_y" }, d, t_f, t_w, F_y);
            return result;
        }
    }
}

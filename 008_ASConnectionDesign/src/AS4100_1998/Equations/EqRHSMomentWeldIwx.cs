/*
 * Computes the second moment of the branch weld lines from the weld width b_f and the projected
 * depth d_v, and logs it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Second moment of the branch weld lines: d_v^2/6 (3 b_f + d_v).
    /// </summary>
    public class EqRHSMomentWeldIwx : EqEquation
    {
        public static double Calc(double b_f, double d_v)
        {
            // Example: b_f 100 and d_v 200 give 40000/6 * 500, about 3333333. Because d_v appears
            // cubed in part, depth dominates width.
            double result = d_v * d_v / 6.0 * (3.0 * b_f + d_v);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 Sec. 6", "RHSMomentWeldIwx", "d_v * d_v / 6.0 * (3.0 * b_f + d_v)", result, new string[] { "b_f", "d_v" }, b_f, d_v);
            return result;
        }
    }
}

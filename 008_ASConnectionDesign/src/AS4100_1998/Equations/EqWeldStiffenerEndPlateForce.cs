/*
 * Gives the stiffener tension capacity as 0.9 × f_ys × d_s × t_s and logs it under the clause
 * label when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Tension capacity of the stiffener: phi f_y d_s t_s.
    /// </summary>
    public class EqWeldStiffenerEndPlateForce : EqEquation
    {
        public static double Calc(double d_s, double t_s, double f_ys)
        {
            // Example: d_s 100, t_s 10 and f_ys 300 give 0.9 × 300 × 100 × 10 = 270,000. The 0.9
            // is fixed in the code, not passed in.
            double result = 0.9 * f_ys * d_s * t_s;
            if (IsLogginActive())
                EqLogAS.Write("Clause B2.5.4", "WeldStiffenerEndPlateForce", "0.9 * f_ys * d_s * t_s", result, new string[] { "d_s", "t_s", "f_ys" }, d_s, t_s, f_ys);
            return result;
        }
    }
}

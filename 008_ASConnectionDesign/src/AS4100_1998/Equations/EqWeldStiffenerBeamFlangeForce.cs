using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Shear yield capacity of the stiffener along the beam flange: phi 0.6 f_y b_s t_s.
    /// </summary>
    public class EqWeldStiffenerBeamFlangeForce : EqEquation
    {
        public static double Calc(double b_s, double t_s, double f_ys)
        {
            double result = 0.9 * 0.6 * f_ys * b_s * t_s;
            if (IsLogginActive())
                EqLogAS.Write("Clause B2.5.4", "WeldStiffenerBeamFlangeForce", "0.9 * 0.6 * f_ys * b_s * t_s", result, new string[] { "b_s", "t_s", "f_ys" }, b_s, t_s, f_ys);
            return result;
        }
    }
}

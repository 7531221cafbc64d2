using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Local web buckling stress at a cope: 0.62 pi E t_w^2 f_d / (c h_o), not more than f_y.
    /// t_f is logged only.
    /// </summary>
    public class EqDoubleWebCopedBeam_BucklingStress : EqEquation
    {
        public static double Calc(double E, double t_w, double L_c, double d_w, double t_f, double f_d, double f_y)
        {
            double result = MathEx.Min(0.62 * Math.PI * E * t_w * t_w * f_d / (L_c * d_w), f_y);
            if (IsLogginActive())
                EqLogAS.Write("AISC Manual Part 9, coped beams", "DoubleWebCopedBeam_BucklingStress", "Min(0.62 * PI * E * t_w * t_w * f_d / (L_c * d_w), f_y)", result, new string[] { "E", "t_w", "L_c", "d_w", "t_f", "f_d", "f_y" }, E, t_w, L_c, d_w, t_f, f_d, f_y);
            return result;
        }
    }
}

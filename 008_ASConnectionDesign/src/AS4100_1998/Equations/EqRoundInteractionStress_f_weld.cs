using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Weld stress of a round branch under axial load and bending:
    /// (t_b/t_w)(K_a f_a + K_b f_b)(r_m/r_w).
    /// </summary>
    public class EqRoundInteractionStress_f_weld : EqEquation
    {
        public static double Calc(double t_b, double t_t, double f_a, double f_b, double K_a, double K_b, double r_m, double r_w)
        {
            double result = (t_b / t_t) * (K_a * f_a + K_b * f_b) * (r_m / r_w);
            if (IsLogginActive())
                EqLogAS.Write("AWS D1.1 Sec. 2.24", "RoundInteractionStress_f_weld", "(t_b / t_t) * (K_a * f_a + K_b * f_b) * (r_m / r_w)", result, new string[] { "t_b", "t_t", "f_a", "f_b", "K_a", "K_b", "r_m", "r_w" }, t_b, t_t, f_a, f_b, K_a, K_b, r_m, r_w);
            return result;
        }
    }
}

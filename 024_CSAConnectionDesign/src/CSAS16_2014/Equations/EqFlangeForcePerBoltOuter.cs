/*
 * Computes the force per bolt F_o at the outer bolt row. It uses the same numerator as
 * EqFlangeForcePerBoltInterior but divides by four times the outer pitch p_fo instead of p_fi.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// F_o (AISC DG4 Eq. 3.10).
    /// Calc: (Pow(t_p, 2.0) * F_py * (0.85 * b_p / 2.0 + 0.80 * w_p) + PI * Pow(d_b, 3.0) * F_t / 8.0) / (4.0 * p_fo)
    /// </summary>
    public class EqFlangeForcePerBoltOuter : EqEquation
    {
        public static double Calc(double t_p, double F_py, double b_p, double w_p, double d_b, double F_t, double p_fo)
        {
            // Example: t_p = 20, F_py = 350, b_p = 200, w_p = 100, d_b = 20, F_t = 600 and p_fo =
            // 50 give (400 * 350 * 165 + PI * 8000 * 75) / 200 ≈ (23,100,000 + 1,884,956) / 200 ≈
            // 124,925.
            double result = (Math.Pow(t_p, 2.0) * F_py * (0.85 * b_p / 2.0 + 0.80 * w_p) + Math.PI * Math.Pow(d_b, 3.0) * F_t / 8.0) / (4.0 * p_fo);
            if (IsLogginActive())
                EqLogCSA.Write("AISC DG4 Eq. 3.10", "F_o", "(Pow(t_p, 2.0) * F_py * (0.85 * b_p / 2.0 + 0.80 * w_p) + PI * Pow(d_b, 3.0) * F_t / 8.0) / (4.0 * p_fo)", result, new string[] { "t_p", "F_py", "b_p", "w_p", "d_b", "F_t", "p_fo" }, t_p, F_py, b_p, w_p, d_b, F_t, p_fo);
            return result;
        }
    }
}

using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// V_r (Cl. 27.3.5.8).
    /// Calc: 2.0 * phi * 0.6 * X_u * t_w / Sqrt(2.0) * d_i
    /// </summary>
    public class EqWebFilletWeldShearCapacity : EqEquation
    {
        public static double Calc(double phi, double X_u, double t_w, double d_i)
        {
            // The expression is evaluated left to right, so t_w is divided by √2 and then
            // multiplied by d_i. For example, phi = 0.5, X_u = 400, t_w = 5 and d_i = 100 give
            // 1200 / 1.4142 · 100 ≈ 84853.
            double result = 2.0 * phi * 0.6 * X_u * t_w / Math.Sqrt(2.0) * d_i;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 27.3.5.8", "V_r", "2.0 * phi * 0.6 * X_u * t_w / Sqrt(2.0) * d_i", result, new string[] { "phi", "X_u", "t_w", "d_i" }, phi, X_u, t_w, d_i);
            return result;
        }
    }
}

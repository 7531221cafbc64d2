using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// T_r (Cl. 27.3.5.10).
    /// Calc: 2.0 * phi * 0.6 * X_u * t_ww / Sqrt(2.0) * (d - 2.0 * t_f)
    /// </summary>
    public class EqWebFilletWeldTensionCapacity : EqEquation
    {
        public static double Calc(double phi, double X_u, double t_ww, double d, double t_f)
        {
            // The length factor is d less two t_f, so d = 300 and t_f = 10 give 280. Nothing
            // clamps it, so a t_f of d / 2 or more yields a zero or negative T_r.
            double result = 2.0 * phi * 0.6 * X_u * t_ww / Math.Sqrt(2.0) * (d - 2.0 * t_f);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 27.3.5.10", "T_r", "2.0 * phi * 0.6 * X_u * t_ww / Sqrt(2.0) * (d - 2.0 * t_f)", result, new string[] { "phi", "X_u", "t_ww", "d", "t_f" }, phi, X_u, t_ww, d, t_f);
            return result;
        }
    }
}

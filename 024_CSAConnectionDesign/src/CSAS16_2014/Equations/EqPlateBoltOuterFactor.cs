/*
 * Computes the outer bolt factor a_o. It uses the same thickness-ratio cubic as
 * EqPlateBoltInnerFactor, capped by the distance p_ext - p_fo.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// a_o (AISC DG4 Eq. 3.12).
    /// Calc: Min(3.682 * Pow(t_p / d_b, 3.0) - 0.085, p_ext - p_fo)
    /// </summary>
    public class EqPlateBoltOuterFactor : EqEquation
    {
        public static double Calc(double t_p, double d_b, double p_ext, double p_fo)
        {
            // Example: t_p equal to d_b gives 3.597 from the cubic. With p_ext - p_fo equal to
            // 2.0, MathEx.Min returns 2.0.
            double result = MathEx.Min(3.682 * Math.Pow(t_p / d_b, 3.0) - 0.085, p_ext - p_fo);
            if (IsLogginActive())
                EqLogCSA.Write("AISC DG4 Eq. 3.12", "a_o", "Min(3.682 * Pow(t_p / d_b, 3.0) - 0.085, p_ext - p_fo)", result, new string[] { "t_p", "d_b", "p_ext", "p_fo" }, t_p, d_b, p_ext, p_fo);
            return result;
        }
    }
}

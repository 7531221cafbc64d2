/*
 * Computes the factored sidewall yielding resistance P_r as a two-step rule. Condition checks
 * whether the loaded length 5.0 * t_cp + l_b is shorter than B. The caller then uses CalcTrue for
 * the length-based yielding term or CalcFalse for yielding of the whole area A.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// P_r (Cl. 21.3).
    /// Condition: 5.0 * t_cp + l_b &lt; B
    /// CalcTrue: phi * 2.0 * F_y * t * (5.0 * t_cp + l_b)
    /// CalcFalse: phi * F_y * A
    /// </summary>
    public class EqCapPlateSidewallLocalYielding : EqEquation
    {
        public static bool Condition(double t_cp, double l_b, double B)
        {
            // The limit is offset by MathEx.ZERO, so a loaded length exactly equal to B fails the
            // strict test and takes the full-area branch.
            bool result = 5.0 * t_cp + l_b < B - MathEx.ZERO;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 21.3", "P_r", "5.0 * t_cp + l_b < B", result, new string[] { "t_cp", "l_b", "B" }, t_cp, l_b, B);
            return result;
        }

        public static double CalcTrue(double phi, double F_y, double t, double t_cp, double l_b)
        {
            // Example: t_cp = 20 and l_b = 100 give a length of 200. With phi = 0.9, F_y = 350 and
            // t = 10, the result is 0.9 * 2 * 350 * 10 * 200 = 1,260,000.
            double result = phi * 2.0 * F_y * t * (5.0 * t_cp + l_b);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 21.3", "P_r", "phi * 2.0 * F_y * t * (5.0 * t_cp + l_b)", result, new string[] { "phi", "F_y", "t", "t_cp", "l_b" }, phi, F_y, t, t_cp, l_b);
            return result;
        }

        public static double CalcFalse(double phi, double F_y, double A)
        {
            double result = phi * F_y * A;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 21.3", "P_r", "phi * F_y * A", result, new string[] { "phi", "F_y", "A" }, phi, F_y, A);
            return result;
        }
    }
}

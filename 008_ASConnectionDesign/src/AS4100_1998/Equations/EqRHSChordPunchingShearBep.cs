/*
 * Computes the effective punching shear width from the chord slenderness, capped at the branch
 * width b_1, and logs it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Effective punching shear width b_ep = 10/(b_0/t_0) b_1, not more than b_1.
    /// </summary>
    public class EqRHSChordPunchingShearBep : EqEquation
    {
        public static double Calc(double b_0, double t_0, double b_1)
        {
            // Example: b_0 200, t_0 8 and b_1 100 give 10/25 * 100 = 40. Once b_0/t_0 falls to 10
            // or below, the first term reaches b_1 and the cap governs.
            double result = MathEx.Min(10.0 / (b_0 / t_0) * b_1, b_1);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordPunchingShearBep", "Min(10.0 / (b_0 / t_0) * b_1, b_1)", result, new string[] { "b_0", "t_0", "b_1" }, b_0, t_0, b_1);
            return result;
        }
    }
}

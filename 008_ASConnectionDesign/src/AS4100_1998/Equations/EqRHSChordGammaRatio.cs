/*
 * Computes the chord slenderness gamma as half the width-to-thickness ratio, and logs it with both
 * inputs when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord slenderness gamma = b_0/(2 t_0).
    /// </summary>
    public class EqRHSChordGammaRatio : EqEquation
    {
        public static double Calc(double b_0, double t_0)
        {
            // Example: b_0 200 and t_0 8 give 200/16 = 12.5. The parentheses make the 2 multiply
            // t_0 only.
            double result = b_0 / (2.0 * t_0);
            if (IsLogginActive())
                EqLogAS.Write("Clause 7.4.3 Eqn 7.4(28)", "RHSChordGammaRatio", "b_0 / (2.0 * t_0)", result, new string[] { "b_0", "t_0" }, b_0, t_0);
            return result;
        }
    }
}

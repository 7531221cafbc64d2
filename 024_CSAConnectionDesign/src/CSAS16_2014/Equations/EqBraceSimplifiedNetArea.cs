/*
 * Computes the simplified net area A_n of a brace by subtracting the flange and web hole areas
 * from the gross area.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A_n (Cl. 12.3.1).
    /// Calc: A_g - A_hf - A_hw
    /// </summary>
    public class EqBraceSimplifiedNetArea : EqEquation
    {
        public static double Calc(double A_g, double A_hf, double A_hw)
        {
            // The result is not clamped, so hole areas that total more than A_g give a negative
            // area. Example: 5000 - 400 - 200 = 4400.
            double result = A_g - A_hf - A_hw;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.1", "A_n", "A_g - A_hf - A_hw", result, new string[] { "A_g", "A_hf", "A_hw" }, A_g, A_hf, A_hw);
            return result;
        }
    }
}

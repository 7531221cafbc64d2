/*
 * Computes the net area A_n of a slotted hollow brace. For each slot it removes one t_p by t
 * rectangle from the gross area A_g.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A_n (Cl. 12.3.1).
    /// Calc: A_g - n_slots * t_p * t
    /// </summary>
    public class EqHollowSlottedBraceAnet : EqEquation
    {
        public static double Calc(double A_g, double n_slots, double t_p, double t)
        {
            // Example: A_g 2000, two slots, t_p 16 and t 8 give 2000 - 256 = 1744. n_slots is a
            // double and is used as given.
            double result = A_g - n_slots * t_p * t;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.1", "A_n", "A_g - n_slots * t_p * t", result, new string[] { "A_g", "n_slots", "t_p", "t" }, A_g, n_slots, t_p, t);
            return result;
        }
    }
}

/*
 * Computes the bending capacity of the seat angle leg from its yield stress, length and thickness,
 * and logs it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Bending capacity of the seat leg: 0.9 f_y L_a t_a^2 / 4.
    /// </summary>
    public class EqSCAngleCapacityK2 : EqEquation
    {
        public static double Calc(double f_ya, double L_a, double t_a)
        {
            // Thickness enters squared, so doubling t_a quadruples the result. Example: f_ya 300,
            // L_a 150 and t_a 10 give 0.9 * 300 * 150 * 100 / 4 = 1012500.
            double result = 0.9 * f_ya * L_a * t_a * t_a / 4.0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, seated connections", "SCAngleCapacityK2", "0.9 * f_ya * L_a * t_a * t_a / 4.0", result, new string[] { "f_ya", "L_a", "t_a" }, f_ya, L_a, t_a);
            return result;
        }
    }
}

/*
 * Caps the projected breakout area of a group at n times one anchor's area, logging the result
 * when active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A_Nc (Cl. D.6.2.1).
    /// Calc: Min(A_Nc, n * A_Nco)
    /// </summary>
    public class EqAnchorGroupTensionProjArea : EqEquation
    {
        public static double Calc(double A_Nc, double n, double A_Nco)
        {
            // Example: A_Nc of 90000, n of 2 and A_Nco of 40000 give 80000.
            double result = MathEx.Min(A_Nc, n * A_Nco);
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.6.2.1", "A_Nc", "Min(A_Nc, n * A_Nco)", result, new string[] { "A_Nc", "n", "A_Nco" }, A_Nc, n, A_Nco);
            return result;
        }
    }
}

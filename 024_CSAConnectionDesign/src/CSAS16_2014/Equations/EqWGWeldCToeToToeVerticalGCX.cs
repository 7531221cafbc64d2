/*
 * Gives the x centroid of the CToeToToeVertical weld group as half of b, and logs it when logging
 * is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// x (Weld group properties).
    /// Calc: b / 2.0
    /// </summary>
    public class EqWGWeldCToeToToeVerticalGCX : EqEquation
    {
        public static double Calc(double b)
        {
            // For example b = 150 gives 75.
            double result = b / 2.0;
            if (IsLogginActive())
                EqLogCSA.Write("Weld group properties", "x", "b / 2.0", result, new string[] { "b" }, b);
            return result;
        }
    }
}

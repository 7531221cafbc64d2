/*
 * Divides the gap g by the chord width b_0 and returns the ratio with no limit check. Example: g =
 * 30 and b_0 = 150 give 0.2.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Gap to chord width ratio.
    /// </summary>
    public class EqK_GapToChordWidthRatio : EqEquation
    {
        public static double Calc(double g, double b_0)
        {
            double result = g / b_0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.2", "K_GapToChordWidthRatio", "g / b_0", result, new string[] { "g", "b_0" }, g, b_0);
            return result;
        }
    }
}

/*
 * Gives the upper gap ratio limit as 1.5 times (1 - beta). Example: beta = 0.6 gives 0.6. A beta
 * of 1 gives 0, and a beta above 1 gives a negative limit.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest gap to chord width ratio: 1.5 (1 - beta).
    /// </summary>
    public class EqK_GapToChordWidthRatioMax : EqEquation
    {
        public static double Calc(double beta)
        {
            double result = 1.5 * (1.0 - beta);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.2", "K_GapToChordWidthRatioMax", "1.5 * (1.0 - beta)", result, new string[] { "beta" }, beta);
            return result;
        }
    }
}

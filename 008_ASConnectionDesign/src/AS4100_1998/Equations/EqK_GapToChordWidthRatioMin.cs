/*
 * Gives the lower gap ratio limit as half of (1 - beta), which is one third of the upper limit for
 * the same beta. Example: beta = 0.6 gives 0.2.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Smallest gap to chord width ratio: 0.5 (1 - beta).
    /// </summary>
    public class EqK_GapToChordWidthRatioMin : EqEquation
    {
        public static double Calc(double beta)
        {
            double result = 0.5 * (1.0 - beta);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.2", "K_GapToChordWidthRatioMin", "0.5 * (1.0 - beta)", result, new string[] { "beta" }, beta);
            return result;
        }
    }
}

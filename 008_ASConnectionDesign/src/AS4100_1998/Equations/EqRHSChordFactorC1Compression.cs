/*
 * Computes the chord factor C1 for a compressed chord as a straight-line function of beta, and
 * logs it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// C1 with the chord in compression: 0.6 - 0.5 beta.
    /// </summary>
    public class EqRHSChordFactorC1Compression : EqEquation
    {
        public static double Calc(double beta)
        {
            // Example: beta 0.6 gives 0.6 - 0.3 = 0.3. Beta 1.2 gives zero, and anything larger
            // makes C1 negative.
            double result = 0.6 - 0.5 * beta;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSChordFactorC1Compression", "0.6 - 0.5 * beta", result, new string[] { "beta" }, beta);
            return result;
        }
    }
}

/*
 * Divides d_1 by d_0 to give the same ratio as EqCHSBetaRatio under a different logged name, so
 * the two return equal values for equal inputs; a d_0 of zero divides by zero.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch to chord diameter ratio beta.
    /// </summary>
    public class EqCHSBranchChordDepthBetaRatio : EqEquation
    {
        public static double Calc(double d_1, double d_0)
        {
            double result = d_1 / d_0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.1", "CHSBranchChordDepthBetaRatio", "d_1 / d_0", result, new string[] { "d_1", "d_0" }, d_1, d_0);
            return result;
        }
    }
}

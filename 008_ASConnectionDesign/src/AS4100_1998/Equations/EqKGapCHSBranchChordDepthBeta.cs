/*
 * Computes beta for a K joint as branch diameter over chord diameter. With d_i = 114 and d_0 = 168
 * it is about 0.68. A zero d_0 yields infinity or NaN, not an exception.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch to chord diameter ratio of a K joint.
    /// </summary>
    public class EqKGapCHSBranchChordDepthBeta : EqEquation
    {
        public static double Calc(double d_i, double d_0)
        {
            double result = d_i / d_0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.1", "KGapCHSBranchChordDepthBeta", "d_i / d_0", result, new string[] { "d_i", "d_0" }, d_i, d_0);
            return result;
        }
    }
}

/*
 * Computes the effective branch weld length as the circumference pi times d_i, scaled by the
 * factor K_wi. Example: d_i = 100 and K_wi = 1 give about 314.16.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Effective length of the branch weld: pi d_i K_w.
    /// </summary>
    public class EqKGapCHSBranchWeldLength : EqEquation
    {
        public static double Calc(double d_i, double K_wi)
        {
            double result = Math.PI * d_i * K_wi;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 6", "KGapCHSBranchWeldLength", "PI * d_i * K_wi", result, new string[] { "d_i", "K_wi" }, d_i, K_wi);
            return result;
        }
    }
}

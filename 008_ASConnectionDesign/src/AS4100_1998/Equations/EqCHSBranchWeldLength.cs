using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Effective length of the branch-to-chord weld: pi d_1 K_w, with K_w from the L1/L2 intersection factors.
    /// </summary>
    public class EqCHSBranchWeldLength : EqEquation
    {
        public static double Calc(double d_1, double K_w)
        {
            double result = Math.PI * d_1 * K_w;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 Sec. 6", "CHSBranchWeldLength", "PI * d_1 * K_w", result, new string[] { "d_1", "K_w" }, d_1, K_w);
            return result;
        }
    }
}

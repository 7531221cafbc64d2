/*
 * Returns the fixed upper limit of 1.0 on the branch-to-chord ratio and logs it, so a branch as
 * wide as the chord sits exactly on the limit.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Largest branch to chord diameter ratio: 1.0.
    /// </summary>
    public class EqCHSBranch_MaxDepthRatio : EqEquation
    {
        public static double Calc()
        {
            double result = 1.0;
            if (IsLogginActive())
                EqLogAS.Write("Clause 7.5.3 Eqn 7.4(36)", "CHSBranch_MaxDepthRatio", "1.0", result, new string[0]);
            return result;
        }
    }
}

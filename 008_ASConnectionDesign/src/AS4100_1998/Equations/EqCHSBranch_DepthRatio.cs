/*
 * Returns the quotient d_i/d_0 under its own log reference. For example, d_i = 168.3 mm on a 219.1
 * mm chord gives about 0.77; a d_0 of zero divides by zero.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch to chord diameter ratio.
    /// </summary>
    public class EqCHSBranch_DepthRatio : EqEquation
    {
        public static double Calc(double d_i, double d_0)
        {
            double result = d_i / d_0;
            if (IsLogginActive())
                EqLogAS.Write("Clause 7.5.3 Eqn 7.4(34)", "CHSBranch_DepthRatio", "d_i / d_0", result, new string[] { "d_i", "d_0" }, d_i, d_0);
            return result;
        }
    }
}

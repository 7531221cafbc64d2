/*
 * Returns the branch width-to-thickness ratio b_i/t_i and logs it with its inputs when logging is
 * on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch width to thickness ratio.
    /// </summary>
    public class EqRHSBranchWidthToThickness : EqEquation
    {
        public static double Calc(double b_i, double t_i)
        {
            // Example: b_i 100 and t_i 5 give 20. A zero t_i yields infinity or NaN under double
            // division rather than an exception.
            double result = b_i / t_i;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "RHSBranchWidthToThickness", "b_i / t_i", result, new string[] { "b_i", "t_i" }, b_i, t_i);
            return result;
        }
    }
}

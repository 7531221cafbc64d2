/*
 * Divides the branch width b_i by the chord width b_0 and logs the ratio through EqLogAS when
 * logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// RHS branch to chord width ratio.
    /// </summary>
    public class EqChordRectBranchWidthRatio : EqEquation
    {
        public static double Calc(double b_i, double b_0)
        {
            // Example: b_i = 100 and b_0 = 200 give 0.5. b_0 = 0 gives infinity or NaN rather than
            // an exception.
            double result = b_i / b_0;
            if (IsLogginActive())
                EqLogAS.Write("Clause 7.7.3 Eqn 7.4(37)", "ChordRectBranchWidthRatio", "b_i / b_0", result, new string[] { "b_i", "b_0" }, b_i, b_0);
            return result;
        }
    }
}

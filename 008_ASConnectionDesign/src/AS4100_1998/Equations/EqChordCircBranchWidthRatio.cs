/*
 * Divides the branch diameter d_i by the chord width b_0 and, when logging is on, records the
 * ratio and its inputs through EqLogAS.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// CHS branch diameter to RHS chord width ratio.
    /// </summary>
    public class EqChordCircBranchWidthRatio : EqEquation
    {
        public static double Calc(double d_i, double b_0)
        {
            double result = d_i / b_0;
            // The expression text passed to EqLogAS is a literal, so it must be edited together
            // with the line above. b_0 = 0 gives infinity or NaN.
            if (IsLogginActive())
                EqLogAS.Write("Clause 7.6.3 Eqn 7.4(37)", "ChordCircBranchWidthRatio", "d_i / b_0", result, new string[] { "d_i", "b_0" }, d_i, b_0);
            return result;
        }
    }
}

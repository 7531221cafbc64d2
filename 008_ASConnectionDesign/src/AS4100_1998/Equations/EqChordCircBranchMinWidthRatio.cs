using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Smallest CHS branch diameter to RHS chord width ratio: 0.1 + 0.01 b_0/t_0, not below 0.25.
    /// </summary>
    public class EqChordCircBranchMinWidthRatio : EqEquation
    {
        public static double Calc(double b_0, double t_0)
        {
            double result = MathEx.Max(0.1 + 0.01 * b_0 / t_0, 0.25);
            if (IsLogginActive())
                EqLogAS.Write("Clause 7.6.3 Eqn 7.4(40)", "ChordCircBranchMinWidthRatio", "Max(0.1 + 0.01 * b_0 / t_0, 0.25)", result, new string[] { "b_0", "t_0" }, b_0, t_0);
            return result;
        }
    }
}

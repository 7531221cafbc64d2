using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Minimum concrete cover (edge distance) of a torqued cast-in anchor: 6 d_b.
    /// </summary>
    public class EqAnchorMinimumConcreteCover : EqEquation
    {
        public static double Calc(double d_b)
        {
            double result = 6.0 * d_b;
            if (IsLogginActive())
                EqLogAS.Write("AS 3600 Cl. 17", "AnchorMinimumConcreteCover", "6.0 * d_b", result, new string[] { "d_b" }, d_b);
            return result;
        }
    }
}

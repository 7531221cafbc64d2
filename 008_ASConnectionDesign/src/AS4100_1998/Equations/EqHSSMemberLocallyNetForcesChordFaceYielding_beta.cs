/*
 * Returns the dimensionless ratio of plate thickness to face width. With t_p = 10 mm and b = 100
 * mm it is 0.1. Both inputs must share one length unit, and b = 0 gives infinity.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Plate thickness to face width ratio beta = t_p/b.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_beta : EqEquation
    {
        public static double Calc(double t_p, double b)
        {
            double result = t_p / b;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9 Table 5.2", "HSSMemberLocallyNetForcesChordFaceYielding_beta", "t_p / b", result, new string[] { "t_p", "b" }, t_p, b);
            return result;
        }
    }
}

/*
 * Returns the dimensionless ratio of plate length to face width. With h_p = 200 mm and b = 100 mm
 * eta is 2, the form in which eta enters the Q_u and face-yielding equations.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Plate length to face width ratio eta = h_p/b.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_eta : EqEquation
    {
        public static double Calc(double h_p, double b)
        {
            double result = h_p / b;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9 Table 5.2", "HSSMemberLocallyNetForcesChordFaceYielding_eta", "h_p / b", result, new string[] { "h_p", "b" }, h_p, b);
            return result;
        }
    }
}

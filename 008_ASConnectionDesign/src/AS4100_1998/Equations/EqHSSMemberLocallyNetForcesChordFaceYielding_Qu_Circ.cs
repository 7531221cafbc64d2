/*
 * Returns Q_u for a longitudinal plate on a circular hollow section as a linear function of eta.
 * eta = 0 gives 5, eta = 0.5 gives 5.625, and each whole unit of eta adds 1.25.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Q_u of a longitudinal plate on a CHS: 5 (1 + 0.25 eta).
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_Qu_Circ : EqEquation
    {
        public static double Calc(double eta)
        {
            double result = 5.0 * (1.0 + 0.25 * eta);
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9 Table 4.1", "HSSMemberLocallyNetForcesChordFaceYielding_Qu_Circ", "5.0 * (1.0 + 0.25 * eta)", result, new string[] { "eta" }, eta);
            return result;
        }
    }
}

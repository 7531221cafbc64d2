/*
 * Same reduction as the cleat Q_f but with its own exponent C_1b for the bending case. n = 0.3
 * with C_1b = 1 gives 0.7, and n = 0 gives 1 for any exponent.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord stress function Q_f = (1 - |n|)^C1 for the bending check.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_Qfb : EqEquation
    {
        public static double Calc(double n, double C_1b)
        {
            double result = Math.Pow(1.0 - Math.Abs(n), C_1b);
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9, chord stress", "HSSMemberLocallyNetForcesChordFaceYielding_Qfb", "Pow(1.0 - Abs(n), C_1b)", result, new string[] { "n", "C_1b" }, n, C_1b);
            return result;
        }
    }
}

/*
 * Sums the chord's axial and moment utilisations, taking absolute values so that tension and
 * compression, or either bending sense, count the same. For example, N_0 = -500 kN over 2000 kN
 * and M_0 = 30 kNm over 100 kNm give 0.25 + 0.30 = 0.55.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord utilisation under axial load and moment: |N_0|/N_pl,0 + |M_0|/M_pl,0.
    /// </summary>
    public class EqCHSInteracChordDueLocalYielding : EqEquation
    {
        public static double Calc(double N_0, double N_pl0, double M_0, double M_pl0)
        {
            double result = Math.Abs(N_0) / N_pl0 + Math.Abs(M_0) / M_pl0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.1", "CHSInteracChordDueLocalYielding", "Abs(N_0) / N_pl0 + Abs(M_0) / M_pl0", result, new string[] { "N_0", "N_pl0", "M_0", "M_pl0" }, N_0, N_pl0, M_0, M_pl0);
            return result;
        }
    }
}

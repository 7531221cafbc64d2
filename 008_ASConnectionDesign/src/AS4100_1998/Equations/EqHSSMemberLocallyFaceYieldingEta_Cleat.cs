/*
 * Returns the chord stress ratio as an axial part plus a bending part. With N_0 = 200, N_pl =
 * 1000, M_0 = 10 and M_pl = 50 it is 0.4. Signs are kept, and a zero capacity gives an infinite
 * ratio.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Member stress ratio n = N_0/N_pl + M_0/M_pl.
    /// </summary>
    public class EqHSSMemberLocallyFaceYieldingEta_Cleat : EqEquation
    {
        public static double Calc(double N_0, double N_pl, double M_0, double M_pl)
        {
            double result = N_0 / N_pl + M_0 / M_pl;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9, chord stress", "HSSMemberLocallyFaceYieldingEta_Cleat", "N_0 / N_pl + M_0 / M_pl", result, new string[] { "N_0", "N_pl", "M_0", "M_pl" }, N_0, N_pl, M_0, M_pl);
            return result;
        }
    }
}

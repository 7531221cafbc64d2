/*
 * Computes eta, the plate length h_p over the chord diameter d_o, as a plain ratio. When logging
 * is on, it records the value and both inputs under a CIDECT reference. Example: h_p = 200 and d_o
 * = 100 give 2.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Plate length to diameter ratio eta = h_p/d_0.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_eta_Circ : EqEquation
    {
        public static double Calc(double h_p, double d_o)
        {
            double result = h_p / d_o;
            if (IsLogginActive())
                EqLogAS.Write("CIDECT DG 9 Table 4.1", "HSSMemberLocallyNetForcesChordFaceYielding_eta_Circ", "h_p / d_o", result, new string[] { "h_p", "d_o" }, h_p, d_o);
            return result;
        }
    }
}

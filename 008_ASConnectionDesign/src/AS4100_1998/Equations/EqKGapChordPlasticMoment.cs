/*
 * Multiplies the plastic modulus S_0 by the yield stress f_y0 to give the chord plastic moment,
 * with no capacity factor applied. Example: S_0 = 1e5 and f_y0 = 350 give 3.5e7.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord plastic moment M_pl,0 = S_0 f_y0.
    /// </summary>
    public class EqKGapChordPlasticMoment : EqEquation
    {
        public static double Calc(double S_0, double f_y0)
        {
            double result = S_0 * f_y0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.2", "KGapChordPlasticMoment", "S_0 * f_y0", result, new string[] { "S_0", "f_y0" }, S_0, f_y0);
            return result;
        }
    }
}

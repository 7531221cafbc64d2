/*
 * Multiplies the chord area A_0 by the yield stress f_y0 to give the squash load, unreduced by any
 * factor. Example: A_0 = 2000 and f_y0 = 350 give 700000, in the units of the inputs.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord squash load N_pl,0 = A_0 f_y0.
    /// </summary>
    public class EqKGapChordSquashLoad : EqEquation
    {
        public static double Calc(double A_0, double f_y0)
        {
            double result = A_0 * f_y0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.2", "KGapChordSquashLoad", "A_0 * f_y0", result, new string[] { "A_0", "f_y0" }, A_0, f_y0);
            return result;
        }
    }
}

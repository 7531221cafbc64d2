using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord side wall capacity for beta = 1: the side wall capacity itself.
    /// </summary>
    public class EqChordSidewallFailSameWidths : EqEquation
    {
        public static double Calc(double phiN_fsw)
        {
            double result = phiN_fsw;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "ChordSidewallFailSameWidths", "phiN_fsw", result, new string[] { "phiN_fsw" }, phiN_fsw);
            return result;
        }
    }
}

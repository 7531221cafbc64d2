using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord side wall capacity in bending for beta = 1: the side wall capacity itself.
    /// </summary>
    public class EqChordMomSidewallFailSameWidths : EqEquation
    {
        public static double Calc(double phiM_fsw)
        {
            double result = phiM_fsw;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.3", "ChordMomSidewallFailSameWidths", "phiM_fsw", result, new string[] { "phiM_fsw" }, phiM_fsw);
            return result;
        }
    }
}

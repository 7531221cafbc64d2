using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord side wall capacity in bending for 0.85 &lt; beta &lt; 1: linear between the face yielding capacity at
    /// beta = 0.85 and the side wall capacity at beta = 1.
    /// </summary>
    public class EqChordMomSidewallFailDiffWidths : EqEquation
    {
        public static double Calc(double phiM_fy85, double beta, double beta_85, double phiM_fsw)
        {
            double result = phiM_fy85 + (phiM_fsw - phiM_fy85) * (beta - beta_85) / (1.0 - beta_85);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.3", "ChordMomSidewallFailDiffWidths", "phiM_fy85 + (phiM_fsw - phiM_fy85) * (beta - beta_85) / (1.0 - beta_85)", result, new string[] { "phiM_fy85", "beta", "beta_85", "phiM_fsw" }, phiM_fy85, beta, beta_85, phiM_fsw);
            return result;
        }
    }
}

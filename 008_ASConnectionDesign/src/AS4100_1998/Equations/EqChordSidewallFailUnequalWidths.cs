using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord side wall capacity for 0.85 &lt; beta &lt; 1: linear between the face yielding capacity at
    /// beta = 0.85 and the side wall capacity at beta = 1.
    /// </summary>
    public class EqChordSidewallFailUnequalWidths : EqEquation
    {
        public static double Calc(double phiN_fy85, double beta, double beta_85, double phiN_fsw)
        {
            double result = phiN_fy85 + (phiN_fsw - phiN_fy85) * (beta - beta_85) / (1.0 - beta_85);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "ChordSidewallFailUnequalWidths", "phiN_fy85 + (phiN_fsw - phiN_fy85) * (beta - beta_85) / (1.0 - beta_85)", result, new string[] { "phiN_fy85", "beta", "beta_85", "phiN_fsw" }, phiN_fy85, beta, beta_85, phiN_fsw);
            return result;
        }
    }
}

/*
 * Scales the single-anchor shear breakout V_br by the projected area ratio A_Vc / A_Vco and four
 * modification factors, logging all inputs when equation logging is on.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// V_cbgr (Cl. D.7.2.1).
    /// Calc: A_Vc / A_Vco * PSI_ecV * PSI_edV * PSI_cV * PSI_hV * V_br
    /// </summary>
    public class EqAnchorGroupShearConcBreakout : EqEquation
    {
        public static double Calc(double A_Vc, double A_Vco, double PSI_ecV, double PSI_edV, double PSI_cV, double PSI_hV, double V_br)
        {
            // Evaluated left to right, area ratio first. Example: A_Vc of 1.5 times A_Vco, all
            // factors 1 and a V_br of 40 give 60.
            double result = A_Vc / A_Vco * PSI_ecV * PSI_edV * PSI_cV * PSI_hV * V_br;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.7.2.1", "V_cbgr", "A_Vc / A_Vco * PSI_ecV * PSI_edV * PSI_cV * PSI_hV * V_br", result, new string[] { "A_Vc", "A_Vco", "PSI_ecV", "PSI_edV", "PSI_cV", "PSI_hV", "V_br" }, A_Vc, A_Vco, PSI_ecV, PSI_edV, PSI_cV, PSI_hV, V_br);
            return result;
        }
    }
}

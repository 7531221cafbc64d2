/*
 * Scales the single-anchor tension breakout N_br by the area ratio A_Nc / A_Nco and four
 * modification factors, logging when active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// N_cbgr (Cl. D.6.2.1).
    /// Calc: A_Nc / A_Nco * PSI_ecN * PSI_edN * PSI_cN * PSI_cpN * N_br
    /// </summary>
    public class EqAnchorGroupTenConcreteBreakout : EqEquation
    {
        public static double Calc(double A_Nc, double A_Nco, double PSI_ecN, double PSI_edN, double PSI_cN, double PSI_cpN, double N_br)
        {
            // When A_Nc comes from EqAnchorGroupTensionProjArea, the ratio is at most n. Example:
            // a ratio of 2, all factors 1 and an N_br of 30 give 60.
            double result = A_Nc / A_Nco * PSI_ecN * PSI_edN * PSI_cN * PSI_cpN * N_br;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. D.6.2.1", "N_cbgr", "A_Nc / A_Nco * PSI_ecN * PSI_edN * PSI_cN * PSI_cpN * N_br", result, new string[] { "A_Nc", "A_Nco", "PSI_ecN", "PSI_edN", "PSI_cN", "PSI_cpN", "N_br" }, A_Nc, A_Nco, PSI_ecN, PSI_edN, PSI_cN, PSI_cpN, N_br);
            return result;
        }
    }
}

/*
 * Evaluates the anchor's squared shear-plus-tension interaction sum and logs it with its five
 * inputs; the returned sum is the value that must not exceed 1.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Combined shear and tension on an anchor: (V*/(n phiV_f))^2 + (N*/phiN_tf)^2, not more than 1.
    /// </summary>
    public class EqAnchorShearAndTensionInteraction : EqEquation
    {
        public static double Calc(double V_res, double n_bv, double phiV_fb, double N_t, double phiN_tb)
        {
            // The per-bolt shear capacity is multiplied by n_bv before dividing, so V_res = 30 kN,
            // n_bv = 2, phiV_fb = 50 kN, N_t = 40 kN and phiN_tb = 80 kN give 0.09 + 0.25 = 0.34.
            double result = Math.Pow(V_res / (n_bv * phiV_fb), 2.0) + Math.Pow(N_t / phiN_tb, 2.0);
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.3.2.3", "AnchorShearAndTensionInteraction", "Pow(V_res / (n_bv * phiV_fb), 2.0) + Pow(N_t / phiN_tb, 2.0)", result, new string[] { "V_res", "n_bv", "phiV_fb", "N_t", "phiN_tb" }, V_res, n_bv, phiV_fb, N_t, phiN_tb);
            return result;
        }
    }
}

/*
 * Multiplies the five friction-bolt factors into one bolt's capacity. The inputs and result are
 * logged when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Friction-type bolt capacity: phi mu n_ei N_ti k_h.
    /// </summary>
    public class EqSingleBoltFrictionShearCapacity : EqEquation
    {
        public static double Calc(double phi, double mu, double n_ei, double N_ti, double k_h)
        {
            // This is a plain product, so any zero factor gives zero. phi = 0.7, mu = 0.35, n_ei =
            // 1, N_ti = 100 and k_h = 1 give 24.5.
            double result = phi * mu * n_ei * N_ti * k_h;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 9.3.3.1", "SingleBoltFrictionShearCapacity", "phi * mu * n_ei * N_ti * k_h", result, new string[] { "phi", "mu", "n_ei", "N_ti", "k_h" }, phi, mu, n_ei, N_ti, k_h);
            return result;
        }
    }
}

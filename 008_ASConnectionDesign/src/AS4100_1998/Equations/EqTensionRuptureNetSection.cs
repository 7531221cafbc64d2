/*
 * Returns the net-section tension fracture capacity as one product that includes the fixed 0.85
 * factor. The inputs and result are logged when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Fracture of the net section in tension: phi 0.85 k_t A_n f_u.
    /// </summary>
    public class EqTensionRuptureNetSection : EqEquation
    {
        public static double Calc(double phi, double k_t, double A_n, double f_u)
        {
            // phi = 0.9, k_t = 1, A_n = 1000 mm² and f_u = 430 MPa give 0.765·1000·430 = 328950 N.
            double result = phi * 0.85 * k_t * A_n * f_u;
            if (IsLogginActive())
                EqLogAS.Write("AS 4100 Cl. 7.2", "TensionRuptureNetSection", "phi * 0.85 * k_t * A_n * f_u", result, new string[] { "phi", "k_t", "A_n", "f_u" }, phi, k_t, A_n, f_u);
            return result;
        }
    }
}

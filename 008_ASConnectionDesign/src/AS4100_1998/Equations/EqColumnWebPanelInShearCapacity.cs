using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Column web panel in shear: phi 0.6 f_yw A_w k_n, k_n the panel axial factor.
    /// </summary>
    public class EqColumnWebPanelInShearCapacity : EqEquation
    {
        public static double Calc(double phi, double f_ywc, double A_wc, double k_n)
        {
            double result = phi * 0.6 * f_ywc * A_wc * k_n;
            if (IsLogginActive())
                EqLogAS.Write("Clause 9.1.2", "ColumnWebPanelInShearCapacity", "phi * 0.6 * f_ywc * A_wc * k_n", result, new string[] { "phi", "f_ywc", "A_wc", "k_n" }, phi, f_ywc, A_wc, k_n);
            return result;
        }
    }
}

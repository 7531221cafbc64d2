using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Column web panel with doublers in shear: phi 0.6 f_yw A_wd k_n, A_wd the web plus doubler area.
    /// </summary>
    public class EqColumnWebPanelWidthDoublerInShearCapacity : EqEquation
    {
        public static double Calc(double phi, double f_ywc, double A_wd, double k_n)
        {
            double result = phi * 0.6 * f_ywc * A_wd * k_n;
            if (IsLogginActive())
                EqLogAS.Write("Clause B3.5.4", "ColumnWebPanelWidthDoublerInShearCapacity", "phi * 0.6 * f_ywc * A_wd * k_n", result, new string[] { "phi", "f_ywc", "A_wd", "k_n" }, phi, f_ywc, A_wd, k_n);
            return result;
        }
    }
}

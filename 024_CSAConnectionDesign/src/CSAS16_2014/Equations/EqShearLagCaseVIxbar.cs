/*
 * Computes the connection eccentricity x for a rectangular hollow section with sides B and H. The
 * result is logged under x, the symbol the shear lag U formulas take.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// x (Cl. 12.3.3).
    /// Calc: (Pow(B, 2.0) + 2.0 * B * H) / (4.0 * (B + H))
    /// </summary>
    public class EqShearLagCaseVIxbar : EqEquation
    {
        public static double Calc(double B, double H)
        {
            // Example: B = H = 100 gives (10000 + 20000) / 800 = 37.5. A B + H of zero makes the
            // division undefined.
            double result = (Math.Pow(B, 2.0) + 2.0 * B * H) / (4.0 * (B + H));
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "x", "(Pow(B, 2.0) + 2.0 * B * H) / (4.0 * (B + H))", result, new string[] { "B", "H" }, B, H);
            return result;
        }
    }
}

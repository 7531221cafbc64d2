using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Q_u of the chord face in in-plane bending: 1/(2 eta) + 2/(1 - beta)^0.5 + eta/(1 - beta);
    /// theta_1 is logged only.
    /// </summary>
    public class EqRHSChordMomentQuFactor : EqEquation
    {
        public static double Calc(double theta_1, double eta, double beta)
        {
            double result = 1.0 / (2.0 * eta) + 2.0 / Math.Sqrt(1.0 - beta) + eta / (1.0 - beta);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.3", "RHSChordMomentQuFactor", "1.0 / (2.0 * eta) + 2.0 / Sqrt(1.0 - beta) + eta / (1.0 - beta)", result, new string[] { "theta_1", "eta", "beta" }, theta_1, eta, beta);
            return result;
        }
    }
}

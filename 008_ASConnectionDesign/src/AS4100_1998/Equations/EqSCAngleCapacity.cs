using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Seat capacity where the leg moment V e_v with e_v = (V - k_5)/(2 k_1) reaches k_2:
    /// V = (k_5 + (k_5^2 + 8 k_1 k_2)^0.5)/2.
    /// </summary>
    public class EqSCAngleCapacity : EqEquation
    {
        public static double Calc(double k_5, double k_6)
        {
            double result = (k_5 + Math.Sqrt(k_5 * k_5 + k_6)) / 2.0;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, seated connections", "SCAngleCapacity", "(k_5 + Sqrt(k_5 * k_5 + k_6)) / 2.0", result, new string[] { "k_5", "k_6" }, k_5, k_6);
            return result;
        }
    }
}

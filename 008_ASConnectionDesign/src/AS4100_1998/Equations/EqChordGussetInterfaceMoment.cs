/*
 * Computes M_i = (H_1 + H_2 + H_3)·e + (V_1 − V_3)·delta and logs it with all eight inputs through
 * EqLogAS.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// M_i (Truss gusset interface).
    /// Calc: (H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta
    /// </summary>
    public class EqChordGussetInterfaceMoment : EqEquation
    {
        /// <summary>
        /// The parameters interleave H values, V values and lever arms in a fixed order, which
        /// callers must follow positionally.
        /// </summary>
        public static double Calc(double H_1, double e, double V_1, double delta, double H_2, double V_2, double H_3, double V_3)
        {
            // Example: H = 10, 20 and 30 with e = 5 give 300. V_1 = 8 and V_3 = 2 with delta = 4
            // add 24, so M_i = 324.
            double result = (H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta;
            if (IsLogginActive())
                EqLogAS.Write("Truss gusset interface", "M_i", "(H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta", result, new string[] { "H_1", "e", "V_1", "delta", "H_2", "V_2", "H_3", "V_3" }, H_1, e, V_1, delta, H_2, V_2, H_3, V_3);
            return result;
        }
    }
}

/*
 * Sums H_1, H_2 and H_3 into V_i and logs it through EqLogAS when logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// V_i (Truss gusset interface).
    /// Calc: H_1 + H_2 + H_3
    /// </summary>
    public class EqChordGussetInterfaceShear : EqEquation
    {
        public static double Calc(double H_1, double H_2, double H_3)
        {
            // The same horizontal sum is the first factor in EqChordGussetInterfaceMoment.
            // Example: 10 + 20 + 30 = 60.
            double result = H_1 + H_2 + H_3;
            if (IsLogginActive())
                EqLogAS.Write("Truss gusset interface", "V_i", "H_1 + H_2 + H_3", result, new string[] { "H_1", "H_2", "H_3" }, H_1, H_2, H_3);
            return result;
        }
    }
}

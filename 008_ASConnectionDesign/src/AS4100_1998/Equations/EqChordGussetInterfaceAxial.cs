/*
 * Sums V_1, V_2 and V_3 into N_i and, when logging is active, records the sum with its label and
 * inputs through EqLogAS.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// N_i (Truss gusset interface).
    /// Calc: V_1 + V_2 + V_3
    /// </summary>
    public class EqChordGussetInterfaceAxial : EqEquation
    {
        public static double Calc(double V_1, double V_2, double V_3)
        {
            // Example: 10 + 20 + 30 = 60. The logged expression text repeats this sum literally,
            // so the two must change together.
            double result = V_1 + V_2 + V_3;
            if (IsLogginActive())
                EqLogAS.Write("Truss gusset interface", "N_i", "V_1 + V_2 + V_3", result, new string[] { "V_1", "V_2", "V_3" }, V_1, V_2, V_3);
            return result;
        }
    }
}

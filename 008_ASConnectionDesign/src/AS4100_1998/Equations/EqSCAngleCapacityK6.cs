/*
 * Multiplies the factors k_1 and k_2 by 8 to give the bending term of the seat capacity, and logs
 * it when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Bending term of the seat capacity: 8 k_1 k_2.
    /// </summary>
    public class EqSCAngleCapacityK6 : EqEquation
    {
        public static double Calc(double k_1, double k_2)
        {
            // Example: k_1 2 and k_2 3 give 48. Either factor at zero makes the term zero.
            double result = 8.0 * k_1 * k_2;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG, seated connections", "SCAngleCapacityK6", "8.0 * k_1 * k_2", result, new string[] { "k_1", "k_2" }, k_1, k_2);
            return result;
        }
    }
}

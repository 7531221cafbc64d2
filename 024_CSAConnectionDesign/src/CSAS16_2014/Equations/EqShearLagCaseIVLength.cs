/*
 * Returns the length l as the average of the two lengths l_1 and l_2.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// l (Cl. 12.3.3).
    /// Calc: (l_1 + l_2) / 2.0
    /// </summary>
    public class EqShearLagCaseIVLength : EqEquation
    {
        public static double Calc(double l_1, double l_2)
        {
            // Example: l_1 100 and l_2 140 give 120. The argument order does not affect the
            // result.
            double result = (l_1 + l_2) / 2.0;
            if (IsLogginActive())
                EqLogCSA.Write("Cl. 12.3.3", "l", "(l_1 + l_2) / 2.0", result, new string[] { "l_1", "l_2" }, l_1, l_2);
            return result;
        }
    }
}

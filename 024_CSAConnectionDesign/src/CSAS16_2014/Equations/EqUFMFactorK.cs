/*
 * Computes the UFM factor K and, when logging is active, records the formula, the result and the
 * inputs through EqLogCSA before returning.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// K (AISC Manual Part 13 (UFM)).
    /// Calc: e_b * tanTheta - e_c
    /// </summary>
    public class EqUFMFactorK : EqEquation
    {
        public static double Calc(double e_b, double tanTheta, double e_c)
        {
            // For example e_b = 100, tanTheta = 0.5 and e_c = 20 give 30.
            double result = e_b * tanTheta - e_c;
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13 (UFM)", "K", "e_b * tanTheta - e_c", result, new string[] { "e_b", "tanTheta", "e_c" }, e_b, tanTheta, e_c);
            return result;
        }
    }
}

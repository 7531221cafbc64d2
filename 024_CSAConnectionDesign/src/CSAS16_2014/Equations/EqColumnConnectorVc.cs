/*
 * Resolves force P into the vertical component V_c at a column connector. It is the sine
 * counterpart of EqColumnConnectorHc and uses the same formula as EqBraceVerticalComponent.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// V_c (AISC Manual Part 13).
    /// Calc: P * sinTheta
    /// </summary>
    public class EqColumnConnectorVc : EqEquation
    {
        public static double Calc(double P, double sinTheta)
        {
            // Example: P = 100 and sinTheta = 0.6 give V_c = 60.
            double result = P * sinTheta;
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13", "V_c", "P * sinTheta", result, new string[] { "P", "sinTheta" }, P, sinTheta);
            return result;
        }
    }
}

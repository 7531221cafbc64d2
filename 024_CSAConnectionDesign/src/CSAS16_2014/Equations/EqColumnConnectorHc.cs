/*
 * Resolves force P into the horizontal component H_c at a column connector, using a precomputed
 * cosine of the angle. EqColumnConnectorMc takes the same H_c as its input.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// H_c (AISC Manual Part 13).
    /// Calc: P * cosTheta
    /// </summary>
    public class EqColumnConnectorHc : EqEquation
    {
        public static double Calc(double P, double cosTheta)
        {
            // Example: P = 100 and cosTheta = 0.8 give H_c = 80.
            double result = P * cosTheta;
            if (IsLogginActive())
                EqLogCSA.Write("AISC Manual Part 13", "H_c", "P * cosTheta", result, new string[] { "P", "cosTheta" }, P, cosTheta);
            return result;
        }
    }
}

/*
 * Computes Q_f from the chord stress ratio n. Taking the absolute value makes tension and
 * compression give the same factor.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord stress function Q_f = (1 - |n|)^C1.
    /// </summary>
    public class EqKGapChordQfFactor : EqEquation
    {
        public static double Calc(double n, double C_1)
        {
            // If |n| exceeds 1 the base is negative, and a fractional C_1 makes Math.Pow return
            // NaN. Example: n = 0.5 and C_1 = 0.6 give about 0.66.
            double result = Math.Pow(1.0 - Math.Abs(n), C_1);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG25 T.4.2", "KGapChordQfFactor", "Pow(1.0 - Abs(n), C_1)", result, new string[] { "n", "C_1" }, n, C_1);
            return result;
        }
    }
}

/*
 * Computes Q_f at beta = 0.85 with the same (1 - |n|)^C form as EqKGapChordQfFactor, using the
 * exponent C_185. Example: n = -0.4 and C_185 = 0.6 give 0.6^0.6, about 0.74.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Chord stress function at beta = 0.85: (1 - |n|)^C1.
    /// </summary>
    public class EqQfFactorForBeta85 : EqEquation
    {
        public static double Calc(double n, double C_185)
        {
            double result = Math.Pow(1.0 - Math.Abs(n), C_185);
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 T.3.1", "QfFactorForBeta85", "Pow(1.0 - Abs(n), C_185)", result, new string[] { "n", "C_185" }, n, C_185);
            return result;
        }
    }
}

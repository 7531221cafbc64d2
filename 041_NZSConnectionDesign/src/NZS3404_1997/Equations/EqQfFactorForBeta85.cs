/*
 * Computes the chord stress function Q_f,85 for beta 0.85 from n and the exponent c_185, and logs
 * it.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord stress function at beta = 0.85: (1 -
    /// </summary>
    public class EqQfFactorForBeta85 : EqEquation
    {
        public static double Calc(double n, double c_185)
        {
            // Abs makes the sign of n irrelevant: for example, n -0.4 and c_185 0.6 give 0.6^0.6 ≈
            // 0.736. An |n| above 1 gives a negative base, for which Math.Pow returns NaN with a
            // non-integer exponent.
            double Result = Math.Pow(1 - Math.Abs(n), c_185);
            if (IsLogginActive())
                AddEquationToLog("Q_f,85 = Pow(1 - Abs(n), c_185) = Pow(1 - Abs({0}), {1}) = {2}", new[] { DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(c_185), DoubleExtension.ToSmartString(Result) }, "n");
            return Result;
        }
    }
}

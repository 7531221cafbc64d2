/*
 * Computes Q_f = (1 - |n|)^c_1 for a K gap joint with the same formula as the plate version, and
 * logs it. The result is the Q_f input of the chord face plastification equation.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord stress function Q_f = (1 -
    /// </summary>
    public class EqKGapChordQfFactor : EqEquation
    {
        public static double Calc(double n, double c_1)
        {
            // Example: n 0.5 and c_1 1 give 0.5. n = ±1 gives 0 for a positive c_1, and |n| > 1
            // with a non-integer c_1 gives NaN.
            double Result = Math.Pow(1 - Math.Abs(n), c_1);
            if (IsLogginActive())
                AddEquationToLog("Q_f = Pow(1 - Abs(n), c_1) = Pow(1 - Abs({0}), {1}) = {2}", new[] { DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(c_1), DoubleExtension.ToSmartString(Result) }, "n");
            return Result;
        }
    }
}

/*
 * Computes the chord slenderness gamma as half the chord width-to-thickness ratio, logging the
 * substitution when active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord slenderness gamma = b_0/(2*t_0).
    /// </summary>
    public class EqRHSChordGammaRatio : EqEquation
    {
        public static double Calc(double b_0, double t_0)
        {
            // Example: b_0 = 200, t_0 = 8 gives 200/16 = 12.5, half the 25 that
            // EqRHSChordWidthToThickness returns for the same section. t_0 = 0 gives infinity.
            double Result = b_0 / (2 * t_0);
            if (IsLogginActive())
                AddEquationToLog("gamma = b_0 / (2 * t_0) = {0} / (2 * {1}) = {2}", new[] { DoubleExtension.ToSmartString(b_0), DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1, DG26 T.3.1");
            return Result;
        }
    }
}

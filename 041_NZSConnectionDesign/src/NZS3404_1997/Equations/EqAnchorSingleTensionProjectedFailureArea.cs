/*
 * Computes the tension breakout area of one anchor unaffected by edges from its embedment depth
 * h_ef, and logs the substitution when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Breakout area of one anchor far from edges: 9*h_ef^2.
    /// </summary>
    public class EqAnchorSingleTensionProjectedFailureArea : EqEquation
    {
        public static double Calc(double h_ef)
        {
            // h_ef = 100 gives 9 * 10000 = 90000, the area of a square of side 3 * h_ef.
            double Result = 9 * h_ef * h_ef;
            if (IsLogginActive())
                AddEquationToLog("A_no = 9 * h_ef * h_ef = 9 * {0} * {0} = {1}", new[] { DoubleExtension.ToSmartString(h_ef), DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 17.5.7.2");
            return Result;
        }
    }
}

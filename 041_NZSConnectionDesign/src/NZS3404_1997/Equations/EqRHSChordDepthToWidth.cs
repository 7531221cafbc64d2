/*
 * Computes the chord depth-to-width ratio d_0/b_0, the form bounded by the 0.5 and 2.0 limits of
 * the chord aspect-ratio classes.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// RHS chord depth to width ratio.
    /// </summary>
    public class EqRHSChordDepthToWidth : EqEquation
    {
        public static double Calc(double d_0, double b_0)
        {
            // Example: d_0 = 200, b_0 = 100 gives 2.0, exactly the upper limit. b_0 = 0 yields
            // infinity or NaN rather than an exception.
            double Result = d_0 / b_0;
            if (IsLogginActive())
                AddEquationToLog("d_0/b_0 = d_0 / b_0 = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(d_0), DoubleExtension.ToSmartString(b_0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1, DG26 T.3.1");
            return Result;
        }
    }
}

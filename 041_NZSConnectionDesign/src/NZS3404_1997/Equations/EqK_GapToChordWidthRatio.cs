/*
 * Divides the gap g by chord width b_0 and logs the ratio. The result can be compared with the
 * lower and upper limits produced by the Min and Max gap ratio equations.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Gap to chord width ratio of a K gap joint.
    /// </summary>
    public class EqK_GapToChordWidthRatio : EqEquation
    {
        public static double Calc(double g, double b_0)
        {
            // Example: g 50 and b_0 200 give 0.25. A negative g passes through unchanged, because
            // no sign check is made.
            double Result = g / b_0;
            if (IsLogginActive())
                AddEquationToLog("g/b_0 = g / b_0 = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(g), DoubleExtension.ToSmartString(b_0), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Table 3.1");
            return Result;
        }
    }
}

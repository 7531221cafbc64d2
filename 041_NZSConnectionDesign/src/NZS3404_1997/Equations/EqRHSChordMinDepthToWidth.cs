/*
 * Returns the fixed lower limit 0.5 for the chord depth-to-width ratio, logging it when active;
 * together with the 2.0 upper limit it bounds the chord aspect ratio.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Lower limit of the RHS chord aspect ratio.
    /// </summary>
    public class EqRHSChordMinDepthToWidth : EqEquation
    {
        public static double Calc()
        {
            double Result = 0.5;
            if (IsLogginActive())
                AddEquationToLog("(d_0/b_0)_min = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1, DG26 T.3.1");
            return Result;
        }
    }
}

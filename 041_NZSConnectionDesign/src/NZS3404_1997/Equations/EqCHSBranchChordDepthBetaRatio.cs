/*
 * Computes beta as d_1 over d_0 for a CHS branch and chord, with the same arithmetic as the other
 * beta ratio but logged under its own symbols and clause.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// CHS branch to chord diameter ratio.
    /// </summary>
    public class EqCHSBranchChordDepthBetaRatio : EqEquation
    {
        public static double Calc(double d_1, double d_0)
        {
            // Equal diameters give exactly 1; a zero d_0 gives infinity or NaN instead of
            // throwing.
            double Result = d_1 / d_0;
            if (IsLogginActive())
                AddEquationToLog("beta = d_1 / d_0 = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(d_0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.7");
            return Result;
        }
    }
}

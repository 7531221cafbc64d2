/*
 * Multiplies S_0 by the chord yield stress f_y0 to give M_pl,0 and logs it. No capacity factor is
 * applied, so the result is unfactored.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord plastic moment S_0*f_y0.
    /// </summary>
    public class EqKGapChordPlasticMoment : EqEquation
    {
        public static double Calc(double S_0, double f_y0)
        {
            // Example: S_0 150,000 and f_y0 350 give 52,500,000, which can serve as M_pl0 in the
            // chord stress ratio.
            double Result = S_0 * f_y0;
            if (IsLogginActive())
                AddEquationToLog("M_pl,0 = S_0 * f_y0 = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(S_0), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.11.3");
            return Result;
        }
    }
}

/*
 * Returns phiM_fsw unchanged as the moment capacity when chord and branch widths are equal, and
 * logs it when enabled; the value matches the beta = 1 end point of the interpolation in
 * EqChordMomSidewallFailDiffWidths.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Moment sidewall capacity at beta = 1.
    /// </summary>
    public class EqChordMomSidewallFailSameWidths : EqEquation
    {
        public static double Calc(double phiM_fsw)
        {
            double Result = phiM_fsw;
            if (IsLogginActive())
                AddEquationToLog("phi*M_i = phiM_fsw = {0} = {1}", new[] { DoubleExtension.ToSmartString(phiM_fsw), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.10");
            return Result;
        }
    }
}

/*
 * Interpolates the moment capacity linearly between the face yielding value at beta_85 and the
 * sidewall failure value at beta = 1, and logs the substitution when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Linear interpolation between face yielding at beta = 0.85 and sidewall failure at beta = 1.
    /// </summary>
    public class EqChordMomSidewallFailDiffWidths : EqEquation
    {
        public static double Calc(double phiM_fy85, double beta, double beta_85, double phiM_fsw)
        {
            // beta = beta_85 returns phiM_fy85 and beta = 1 returns phiM_fsw; with beta_85 = 0.85
            // and beta = 0.925 the result lies halfway between them. beta_85 = 1 divides by zero,
            // and a beta outside the range extrapolates.
            double Result = phiM_fy85 + (beta - beta_85) / (1 - beta_85) * (phiM_fsw - phiM_fy85);
            if (IsLogginActive())
                AddEquationToLog("phi*M_i = phiM_fy85 + (beta - beta_85) / (1 - beta_85) * (phiM_fsw - phiM_fy85) = {0} + ({1} - {2}) / (1 - {2}) * ({3} - {0}) = {4}", new[] { DoubleExtension.ToSmartString(phiM_fy85), DoubleExtension.ToSmartString(beta), DoubleExtension.ToSmartString(beta_85), DoubleExtension.ToSmartString(phiM_fsw), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.10");
            return Result;
        }
    }
}

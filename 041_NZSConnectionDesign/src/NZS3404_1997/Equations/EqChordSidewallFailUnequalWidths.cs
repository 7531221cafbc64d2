/*
 * Interpolates the axial capacity for unequal chord and branch widths linearly between the face
 * yielding value at beta_85 and the sidewall failure value at beta = 1, and logs it when enabled.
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
    public class EqChordSidewallFailUnequalWidths : EqEquation
    {
        public static double Calc(double phiN_fy85, double beta, double beta_85, double phiN_fsw)
        {
            // phiN_fy85 = 400, phiN_fsw = 600, beta_85 = 0.85 and beta = 0.94 give 400 + 0.6 * 200
            // = 520; beta = 1 returns phiN_fsw exactly, and beta_85 = 1 divides by zero.
            double Result = phiN_fy85 + (beta - beta_85) / (1 - beta_85) * (phiN_fsw - phiN_fy85);
            if (IsLogginActive())
                AddEquationToLog("phi*N_i = phiN_fy85 + (beta - beta_85) / (1 - beta_85) * (phiN_fsw - phiN_fy85) = {0} + ({1} - {2}) / (1 - {2}) * ({3} - {0}) = {4}", new[] { DoubleExtension.ToSmartString(phiN_fy85), DoubleExtension.ToSmartString(beta), DoubleExtension.ToSmartString(beta_85), DoubleExtension.ToSmartString(phiN_fsw), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.4");
            return Result;
        }
    }
}

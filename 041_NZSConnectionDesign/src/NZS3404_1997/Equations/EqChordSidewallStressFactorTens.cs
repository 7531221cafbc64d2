/*
 * Returns the sidewall stress f_k for a tension branch as the full reduced yield stress
 * phi_m*f_y0, without the alpha_c factor the compression forms apply, and logs it when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Sidewall stress for a branch in tension: phi_m*f_y0.
    /// </summary>
    public class EqChordSidewallStressFactorTens : EqEquation
    {
        public static double Calc(double phi_m, double f_y0)
        {
            // phi_m = 0.9 and f_y0 = 350 give 315.
            double Result = phi_m * f_y0;
            if (IsLogginActive())
                AddEquationToLog("f_k = phi_m * f_y0 = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.4");
            return Result;
        }
    }
}

/*
 * Returns the sidewall stress f_k for T and Y joints with a compression branch as the reduced
 * yield stress phi_m*f_y0 scaled by alpha_c, and logs it when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Sidewall stress for T and Y joints in compression: alpha_c*phi_m*f_y0.
    /// </summary>
    public class EqChordSidewallStressFactorCompTY : EqEquation
    {
        public static double Calc(double alpha_c, double phi_m, double f_y0)
        {
            // alpha_c = 0.8, phi_m = 0.9 and f_y0 = 350 give 252.
            double Result = alpha_c * (phi_m * f_y0);
            if (IsLogginActive())
                AddEquationToLog("f_k = alpha_c * (phi_m * f_y0) = {0} * ({1} * {2}) = {3}", new[] { DoubleExtension.ToSmartString(alpha_c), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.4");
            return Result;
        }
    }
}

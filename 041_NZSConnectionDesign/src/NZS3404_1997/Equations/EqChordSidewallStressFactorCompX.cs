/*
 * Returns the sidewall stress f_k for X joints with a compression branch; it starts from the T and
 * Y value alpha_c*phi_m*f_y0 and reduces it further by 0.8 and by the sine of the branch angle,
 * then logs it when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Sidewall stress for X joints in compression: 0.8*alpha_c*phi_m*f_y0*sin(theta_i).
    /// </summary>
    public class EqChordSidewallStressFactorCompX : EqEquation
    {
        public static double Calc(double alpha_c, double phi_m, double f_y0, double theta_i)
        {
            // alpha_c = 0.8, phi_m = 0.9 and f_y0 = 350 at a right angle give 0.8 * 252 = 201.6;
            // any smaller angle lowers the result further.
            double Result = 0.8 * alpha_c * (phi_m * f_y0) * MathEx.SinDeg(theta_i);
            if (IsLogginActive())
                AddEquationToLog("f_k = 0.8 * alpha_c * (phi_m * f_y0) * SinDeg(theta_i) = 0.8 * {0} * ({1} * {2}) * SinDeg({3}) = {4}", new[] { DoubleExtension.ToSmartString(alpha_c), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(theta_i), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.4");
            return Result;
        }
    }
}

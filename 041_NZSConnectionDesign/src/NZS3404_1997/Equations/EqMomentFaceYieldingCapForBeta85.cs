/*
 * Computes the factored in-plane moment capacity phi*M_i,85 at face plastification for beta 0.85
 * from the chord and branch properties, and logs the full substitution.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// In-plane moment at face plastification for beta = 0.85.
    /// </summary>
    public class EqMomentFaceYieldingCapForBeta85 : EqEquation
    {
        public static double Calc(double phi, double Q_u85, double Q_f85, double phi_m, double f_y0, double t_0, double theta_i, double d_1)
        {
            // t_0 enters squared, and d_1 is divided by the sine of theta_i in degrees through
            // SinDeg. A branch at 30° therefore doubles the result of one at 90°, and a theta_i of
            // 0 divides by zero.
            double Result = phi * Q_u85 * Q_f85 * (phi_m * f_y0) * t_0 * t_0 * d_1 / MathEx.SinDeg(theta_i);
            if (IsLogginActive())
                AddEquationToLog("phi*M_i,85 = phi * Q_u85 * Q_f85 * (phi_m * f_y0) * t_0 * t_0 * d_1 / SinDeg(theta_i) = {0} * {1} * {2} * ({3} * {4}) * {5} * {5} * {7} / SinDeg({6}) = {8}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(Q_u85), DoubleExtension.ToSmartString(Q_f85), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(theta_i), DoubleExtension.ToSmartString(d_1), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.10");
            return Result;
        }
    }
}

/*
 * Forms the chord face capacity from Q_u, Q_f, the factored chord yield stress and the chord wall
 * thickness squared, divides by the sine of the branch angle, and logs the substituted formula. In
 * this set of equations the squash load and plastic moment feed the stress ratio n, n feeds the
 * Q_f factor, and Q_f enters here.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord face plastification of a K gap joint: phi*Q_u*Q_f*(phi_m*f_y0)*t_0^2/sin(theta_i).
    /// </summary>
    public class EqKGapChordFacePlastification : EqEquation
    {
        public static double Calc(double phi, double Q_u, double Q_f, double phi_m, double f_y0, double t_0, double theta_i)
        {
            // theta_i goes through MathEx.SinDeg, in degrees. Example: phi 0.9, Q_u 10, Q_f 0.9,
            // phi_m 1, f_y0 350, t_0 6 and theta_i 45 give 102,060/0.7071 ≈ 144,300. At 90 degrees
            // the divisor is 1, which gives the smallest result; shallower angles raise it.
            double Result = phi * Q_u * Q_f * (phi_m * f_y0) * t_0 * t_0 / MathEx.SinDeg(theta_i);
            if (IsLogginActive())
                AddEquationToLog("phi*N_i = phi * Q_u * Q_f * (phi_m * f_y0) * t_0 * t_0 / SinDeg(theta_i) = {0} * {1} * {2} * ({3} * {4}) * {5} * {5} / SinDeg({6}) = {7}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(Q_u), DoubleExtension.ToSmartString(Q_f), DoubleExtension.ToSmartString(phi_m), DoubleExtension.ToSmartString(f_y0), DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(theta_i), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.11.3");
            return Result;
        }
    }
}

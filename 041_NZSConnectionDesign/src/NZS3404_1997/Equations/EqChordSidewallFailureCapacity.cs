/*
 * Computes the design axial capacity at chord sidewall failure from the capacity factor, the
 * sidewall stress f_k, the wall thickness t_0 and the bearing width b_w, divided by the sine of
 * the branch angle and scaled by Q_f; it is logged when enabled.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Chord sidewall failure: phi*f_k*t_0*b_w/sin(theta_i)*Q_f.
    /// </summary>
    public class EqChordSidewallFailureCapacity : EqEquation
    {
        public static double Calc(double phi, double f_k, double t_0, double theta_i, double b_w, double Q_f)
        {
            // The log text uses placeholder 4 for b_w and 3 for theta_i because the value array
            // follows the argument order; phi = 0.9, f_k = 300, t_0 = 10, b_w = 300, Q_f = 1 at a
            // right angle give 810000.
            double Result = phi * f_k * t_0 * b_w / MathEx.SinDeg(theta_i) * Q_f;
            if (IsLogginActive())
                AddEquationToLog("phi*N_i = phi * f_k * t_0 * b_w / SinDeg(theta_i) * Q_f = {0} * {1} * {2} * {4} / SinDeg({3}) * {5} = {6}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_k), DoubleExtension.ToSmartString(t_0), DoubleExtension.ToSmartString(theta_i), DoubleExtension.ToSmartString(b_w), DoubleExtension.ToSmartString(Q_f), DoubleExtension.ToSmartString(Result) }, "ASI DG25 Sec. 4.11.4");
            return Result;
        }
    }
}

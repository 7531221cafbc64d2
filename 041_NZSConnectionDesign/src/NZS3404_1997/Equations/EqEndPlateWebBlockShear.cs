/*
 * Computes the factored web block shear capacity from the width factor N, the web thickness and
 * depth, and the smaller of the shear yield and shear ultimate stresses.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Web block shear along the plate: phi*N*t_w*d_i*min(0.6*f_yw, 0.6*f_u).
    /// </summary>
    public class EqEndPlateWebBlockShear : EqEquation
    {
        public static double Calc(double phi, double t_w, double d_i, double f_yw, double N, double f_u)
        {
            // Min(0.6*f_yw, 0.6*f_u) equals 0.6 times the weaker of the two stresses; for example,
            // f_yw 300 and f_u 430 give 180. The log lists the parameters in a different order, so
            // placeholder {4} is N.
            double Result = phi * N * t_w * d_i * Math.Min(0.6 * f_yw, 0.6 * f_u);
            if (IsLogginActive())
                AddEquationToLog("phi*V_bs = phi * N * t_w * d_i * Min(0.6 * f_yw, 0.6 * f_u) = {0} * {4} * {1} * {2} * Min(0.6 * {3}, 0.6 * {5}) = {6}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(t_w), DoubleExtension.ToSmartString(d_i), DoubleExtension.ToSmartString(f_yw), DoubleExtension.ToSmartString(N), DoubleExtension.ToSmartString(f_u), DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.6");
            return Result;
        }
    }
}

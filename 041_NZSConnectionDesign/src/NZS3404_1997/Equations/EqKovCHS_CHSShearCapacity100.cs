/*
 * Computes a shear capacity as phi times 0.58*f_u2 times pi/4 times a bracketed length, times wall
 * thickness t_2, divided by sin(theta_2), and logs it. The bracket adds 2*d_2 and d_2 as separate
 * terms, so it equals 3*d_2 + d_e2.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear of the overlapped CHS branch on the chord at full overlap.
    /// </summary>
    public class EqKovCHS_CHSShearCapacity100 : EqEquation
    {
        public static double Calc(double phi, double f_u2, double d_2, double d_e2, double t_2, double theta_2)
        {
            // Example: phi 0.9, f_u2 450, d_2 100, d_e2 60, t_2 5 and theta_2 90 give a bracket of
            // 360 and a result of 0.9*261*0.7854*360*5 ≈ 332,100.
            double Result = phi * 0.58 * f_u2 * Math.PI / 4 * (2 * d_2 + d_2 + d_e2) * t_2 / MathEx.SinDeg(theta_2);
            if (IsLogginActive())
                AddEquationToLog("phi*N_s = phi * 0.58 * f_u2 * PI / 4 * (2 * d_2 + d_2 + d_e2) * t_2 / SinDeg(theta_2) = {0} * 0.58 * {1} * PI / 4 * (2 * {2} + {2} + {3}) * {4} / SinDeg({5}) = {6}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_u2), DoubleExtension.ToSmartString(d_2), DoubleExtension.ToSmartString(d_e2), DoubleExtension.ToSmartString(t_2), DoubleExtension.ToSmartString(theta_2), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.11.7");
            return Result;
        }
    }
}

/*
 * Computes the axial load ratio alpha_v of the plates, which is the alpha_v input taken by the
 * reduced bending equations.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Axial load ratio of the plates: N_w/(n*d_w*t_i*f_yi).
    /// </summary>
    public class EqPlateAxialLoadRatio : EqEquation
    {
        public static double Calc(double N_w, double n, double d_w, double t_i, double f_yi)
        {
            // For example, N_w 100 kN, n 2, d_w 200 mm, t_i 10 mm and f_yi 250 MPa give 100,000 /
            // 1,000,000 = 0.1. A zero in any denominator term yields infinity or NaN.
            double Result = N_w / (n * d_w * t_i * f_yi);
            if (IsLogginActive())
                AddEquationToLog("alpha_v = N_w / (n * d_w * t_i * f_yi) = {0} / ({1} * {2} * {3} * {4}) = {5}", new[] { DoubleExtension.ToSmartString(N_w), DoubleExtension.ToSmartString(n), DoubleExtension.ToSmartString(d_w), DoubleExtension.ToSmartString(t_i), DoubleExtension.ToSmartString(f_yi), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}

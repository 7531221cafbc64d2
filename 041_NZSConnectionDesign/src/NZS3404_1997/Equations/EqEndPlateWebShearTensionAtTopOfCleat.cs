/*
 * Computes the web shear capacity over depth d_i when a normal stress sigma_wx acts at the same
 * point. The available shear stress falls from f_u/sqrt(3) as sigma_wx grows in either sign.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Web shear with a normal stress sigma: d_i*t_w*sqrt((f_u^2 - sigma^2)/3).
    /// </summary>
    public class EqEndPlateWebShearTensionAtTopOfCleat : EqEquation
    {
        public static double Calc(double d_i, double t_w, double f_u, double sigma_wx)
        {
            // Max(0, ...) keeps the square root from going NaN: once |sigma_wx| reaches f_u, the
            // capacity is 0. With sigma_wx 0 and f_u 430, the stress term is sqrt(430*430/3) ≈
            // 248.3.
            double Result = d_i * t_w * Math.Sqrt(Math.Max(0, (f_u * f_u - sigma_wx * sigma_wx) / 3));
            if (IsLogginActive())
                AddEquationToLog("V_w = d_i * t_w * Sqrt(Max(0, (f_u * f_u - sigma_wx * sigma_wx) / 3)) = {0} * {1} * Sqrt(Max(0, ({2} * {2} - {3} * {3}) / 3)) = {4}", new[] { DoubleExtension.ToSmartString(d_i), DoubleExtension.ToSmartString(t_w), DoubleExtension.ToSmartString(f_u), DoubleExtension.ToSmartString(sigma_wx), DoubleExtension.ToSmartString(Result) }, "ASI DG4 Sec. 10.6");
            return Result;
        }
    }
}

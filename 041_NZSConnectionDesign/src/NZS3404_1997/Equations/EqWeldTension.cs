/*
 * Computes the tension capacity of two web fillet welds along the web depth less both flanges, and
 * logs it only when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Tension capacity of the two web fillet welds over the clear web depth: 2*phi*0.6*f_uw*t_ww/sqrt(2)*(d - 2*t_f).
    /// </summary>
    public class EqWeldTension : EqEquation
    {
        public static double Calc(double phi, double f_uw, double t_ww, double d, double t_f)
        {
            // The product is divided by Sqrt(2) before it is multiplied by (d - 2*t_f), which
            // gives the same value. Example: phi 0.8, f_uw 480, t_ww 6, d 310 and t_f 10 give
            // 2764.8 / 1.4142 * 290 ≈ 566950. A d of 2*t_f or less gives zero or a negative value.
            double Result = 2 * phi * 0.6 * f_uw * t_ww / Math.Sqrt(2) * (d - 2 * t_f);
            if (IsLogginActive())
                AddEquationToLog("phi*N_ww = 2 * phi * 0.6 * f_uw * t_ww / Sqrt(2) * (d - 2 * t_f) = 2 * {0} * 0.6 * {1} * {2} / Sqrt(2) * ({3} - 2 * {4}) = {5}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(f_uw), DoubleExtension.ToSmartString(t_ww), DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(t_f), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.8");
            return Result;
        }
    }
}

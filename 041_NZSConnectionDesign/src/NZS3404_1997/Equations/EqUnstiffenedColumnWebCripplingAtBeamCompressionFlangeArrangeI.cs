/*
 * Computes the design crippling capacity of an unstiffened column web under a beam compression
 * flange, away from the column end, and logs the substituted formula only when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Web crippling away from the column end: phi*0.8*t_wc^2*(1 + 3*(b_sc/d_c)*(t_wc/t_fc)^1.5)*sqrt(200*f_ycw*t_fc/t_wc).
    /// </summary>
    public class EqUnstiffenedColumnWebCripplingAtBeamCompressionFlangeArrangeI : EqEquation
    {
        public static double Calc(double phi, double t_wc, double b_sc, double d_c, double t_fc, double f_ycw)
        {
            // Example of the bracket: b_sc/d_c 0.1 and t_wc/t_fc 0.64 give 0.64^1.5 = 0.512, so 1
            // + 3*0.1*0.512 = 1.1536. The 200 is scaled by GlobalUnitSystem.Force.kN and divided
            // twice by GlobalUnitSystem.Length.mm before f_ycw*t_fc/t_wc multiplies it. A zero
            // t_wc gives NaN, because the zero t_wc^2 term meets an infinite square root.
            double Result = phi * 0.8 * Math.Pow(t_wc, 2) * (1 + 3 * (b_sc / d_c) * Math.Pow(t_wc / t_fc, 1.5)) * Math.Sqrt(200 * GlobalUnitSystem.Force.kN / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * f_ycw * t_fc / t_wc);
            if (IsLogginActive())
                AddEquationToLog("phi*R_wc = phi * 0.8 * Pow(t_wc, 2) * (1 + 3 * (b_sc / d_c) * Pow(t_wc / t_fc, 1.5)) * Sqrt(200 * GlobalUnitSystem.Force.kN / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * f_ycw * t_fc / t_wc) = {0} * 0.8 * Pow({1}, 2) * (1 + 3 * ({2} / {3}) * Pow({1} / {4}, 1.5)) * Sqrt(200 * GlobalUnitSystem.Force.kN / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * {5} * {4} / {1}) = {6}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(t_wc), DoubleExtension.ToSmartString(b_sc), DoubleExtension.ToSmartString(d_c), DoubleExtension.ToSmartString(t_fc), DoubleExtension.ToSmartString(f_ycw), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.6");
            return Result;
        }
    }
}

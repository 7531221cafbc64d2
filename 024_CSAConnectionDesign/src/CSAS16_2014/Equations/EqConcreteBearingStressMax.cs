/*
 * Computes a capped bearing stress, phi_c * 0.85 * f_c * min(sqrt(AreaRatio), 2), optionally
 * scaled by a factor, and logs it at Low priority with base-plate labels. The square root of the
 * area ratio raises the stress above phi_c * 0.85 * f_c, but the cap of 2 stops that gain once
 * AreaRatio reaches 4. Both overloads compute the value before the optional logging call, and
 * neither keeps state.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqConcreteBearingStressMax : EqEquation
    {
        /// <summary>
        /// Both templates show 0.85 and the cap of 2 as literal text, so they must be edited
        /// together with Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_c, double f_c, double AreaRatio, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*0.85*{9}*min(({10}){1}1/2{1}, 2)) = {7} * ({11}*0.85*{12}*min(({13}){1}1/2{1}, 2)) = {5}{14}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(43),
                        TimesFactor.ToSmartString(General.Core.DataType.Unitless),
                        NomenclatureBasePlate.DisplayName(83),
                        NomenclatureBasePlate.DisplayName(38),
                        NomenclatureBasePlate.DisplayName(7),
                        phi_c.ToSmartString(General.Core.DataType.Unitless),
                        f_c.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
                        AreaRatio.ToSmartString(General.Core.DataType.Unitless),
                        Result.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}")},
                    "CSA A23.3 Cl. 10.8.1",
                    EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}*0.85*{8}*min(({9}){1}1/2{1}, 2) = {10}*0.85*{11}*min(({12}){1}1/2{1}, 2) = {5}{13}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(43),
                        NomenclatureBasePlate.DisplayName(83),
                        NomenclatureBasePlate.DisplayName(38),
                        NomenclatureBasePlate.DisplayName(7),
                        phi_c.ToSmartString(General.Core.DataType.Unitless),
                        f_c.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
                        AreaRatio.ToSmartString(General.Core.DataType.Unitless),
                        Result.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}")},
                    "CSA A23.3 Cl. 10.8.1",
                    EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double phi_c, double f_c, double AreaRatio)
        {
            // Example: phi_c 0.65, f_c 25 and AreaRatio 2.25 give 0.65 * 0.85 * 25 * 1.5 ≈ 20.72.
            // AreaRatio 9 hits the cap and gives 0.65 * 0.85 * 25 * 2 ≈ 27.63. An AreaRatio of 1
            // leaves phi_c * 0.85 * f_c unchanged, and a negative AreaRatio makes Math.Sqrt return
            // NaN.
            double Result = TimesFactor * (phi_c * 0.85 * f_c * MathExtensions.MathEx.Min(Math.Sqrt(AreaRatio), 2.0));
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_c, f_c, AreaRatio, Result);
            return Result;
        }
        public static double Calc(double phi_c, double f_c, double AreaRatio)
        {
            // Same formula without the factor; it passes 1.0 so the logger picks the template
            // through MustApplyTimesFactor.
            double Result = phi_c * 0.85 * f_c * MathExtensions.MathEx.Min(Math.Sqrt(AreaRatio), 2.0);
            if (IsLogginActive())
                WriteToLog(1.0, phi_c, f_c, AreaRatio, Result);
            return Result;
        }
    }
}

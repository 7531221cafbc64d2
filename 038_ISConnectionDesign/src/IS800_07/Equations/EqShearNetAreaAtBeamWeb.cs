/*
 * Computes the net shear area of a beam web by subtracting the bolt-hole area n_1*d_0*t_w from the
 * gross area A_v. When logging is active, it also logs the equation. Calculation always happens
 * before logging, and the plain overload passes 1.0 as the factor. The log formats A_v and the
 * result as areas, d_0 and t_w as lengths, and n_1 as unitless.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Net shear area of the beam web, A_v - n_1*d_0*t_w. Example: 3000 - 3*22*8 gives 2472.
    /// </summary>
    public class EqShearNetAreaAtBeamWeb : EqEquation
    {
        /// <summary>
        /// The template prints A_v, not the gross-area formula, so the log shows whatever gross
        /// area the caller passed in.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double A_v, double n_1, double d_0, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9}*{10}*{11}) = {7} * ({12} - {13}*{14}*{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_vnet"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("A_v"), Nomenclature.DisplayName("n_1"), Nomenclature.DisplayName("d_0"), Nomenclature.DisplayName("t_w"), A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Unitless), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.3.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} - {8}*{9}*{10} = {11} - {12}*{13}*{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_vnet"), Nomenclature.DisplayName("A_v"), Nomenclature.DisplayName("n_1"), Nomenclature.DisplayName("d_0"), Nomenclature.DisplayName("t_w"), A_v.ToSmartString(DataType.Area, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Unitless), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.3.1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double A_v, double n_1, double d_0, double t_w)
        {
            // The factor scales the net area, not only the holes. Holes larger than the gross area
            // give a negative result: A_v = 500, n_1 = 3, d_0 = 22, t_w = 8 give 500 - 528 = -28.
            // n_1 = 0 returns A_v unchanged.
            double Result = TimesFactor * (A_v - n_1 * d_0 * t_w);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_v, n_1, d_0, t_w, Result);
            return Result;
        }

        public static double Calc(double A_v, double n_1, double d_0, double t_w)
        {
            double Result = A_v - n_1 * d_0 * t_w;
            if (IsLogginActive())
                WriteCalcToLog(1.0, A_v, n_1, d_0, t_w, Result);
            return Result;
        }
    }
}

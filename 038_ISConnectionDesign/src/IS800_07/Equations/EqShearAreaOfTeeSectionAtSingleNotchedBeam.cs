/*
 * Computes the area of the tee left at a single-notched beam: the flange b*t_f plus the web below
 * the notch. When logging is active, it also logs the substituted equation. Both overloads
 * calculate first and then hand the inputs and result to WriteCalcToLog. The unfactored overload
 * passes 1.0 as the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Area of the tee left at a single notch, b*t_f + (h_b - d_nt - t_f)*t_w. Example: b = 180, t_f
    /// = 10, h_b = 400, d_nt = 50, t_w = 8 give 1800 + 2720 = 4520.
    /// </summary>
    public class EqShearAreaOfTeeSectionAtSingleNotchedBeam : EqEquation
    {
        /// <summary>
        /// The parameters arrive in the order h_b, d_nt, t_f, t_w, b, yet the templates print b
        /// first. The placeholders {12}/{17} in the factored template and {11}/{16} in the plain
        /// one are what put b in front, so reordering an array changes the printed equation.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double h_b, double d_nt, double t_f, double t_w, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({12}*{10} + ({8} - {9} - {10})*{11}) = {7} * ({17}*{15} + ({13} - {14} - {15})*{16}) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_tee"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_nt"), Nomenclature.DisplayName("t_f"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("b"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {11}*{9} + ({7} - {8} - {9})*{10} = {16}*{14} + ({12} - {13} - {14})*{15} = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_tee"), Nomenclature.DisplayName("h_b"), Nomenclature.DisplayName("d_nt"), Nomenclature.DisplayName("t_f"), Nomenclature.DisplayName("t_w"), Nomenclature.DisplayName("b"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_nt.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_b, double d_nt, double t_f, double t_w, double b)
        {
            // The web height is h_b - d_nt - t_f. When d_nt + t_f exceeds h_b, that term turns
            // negative and pulls the area below b*t_f: h_b = 400, d_nt = 395, t_f = 10, t_w = 8, b
            // = 180 give 1800 - 40 = 1760. A factor of 2 doubles the whole sum, so 4520 becomes
            // 9040.
            double Result = TimesFactor * (b * t_f + (h_b - d_nt - t_f) * t_w);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_b, d_nt, t_f, t_w, b, Result);
            return Result;
        }

        public static double Calc(double h_b, double d_nt, double t_f, double t_w, double b)
        {
            // Same expression without the factor. It logs through WriteCalcToLog with 1.0, so the
            // logged result matches what is returned.
            double Result = b * t_f + (h_b - d_nt - t_f) * t_w;
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_b, d_nt, t_f, t_w, b, Result);
            return Result;
        }
    }
}

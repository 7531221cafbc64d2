/*
 * Computes a web length capped by half the stiffener spacing: MathEx.Min of 17.5 t_wc / sqrt(f_ycw
 * / 250 MPa) and 0.5 s_stiff, optionally times a factor. When logging is active, each Calc
 * overload passes its inputs and result to WriteToLog, which writes the Min expression either with
 * or without the factor. The first term is the same expression EqTransverseStiffenerLw1 computes,
 * written inline here rather than called.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqTransverseStiffenerLw2 : EqEquation
    {
        /// <summary>
        /// In the factor branch TimesFactor sits at {7}, which pushes the display names to
        /// {8}-{10}, the values to {11}-{13} and the result to {14}; the other branch is one lower
        /// throughout.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_wc, double f_ycw, double s_stiff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(
                "{6} = {7} * (Min((17.5*{8}/({9}/(250 {2}[MPa]{2})){1}1/2{1}), 0.50*{10})) = {7} * (Min((17.5*{11}/({12}/(250 {2}[MPa]{2})){1}1/2{1}), 0.50*{13})) = {5}{14}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.ID.Lw2),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(Nomenclature.ID.t_wc),
                Nomenclature.DisplayName(Nomenclature.ID.f_yc),
                Nomenclature.DisplayName(Nomenclature.ID.s_stiff),
                t_wc.ToSmartString(DataType.Length, lead: "{2}[", "]{2}"),
                f_ycw.ToSmartString(DataType.Stress, lead: "{2}[", "]{2}"),
                s_stiff.ToSmartString(DataType.Length, lead: "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, lead: "{2}[", "]{2}") },
                "DG. 12 p. 66", EQuationPriority.High);
            else AddEquationToLog(
                "{6} = Min((17.5*{7}/({8}/(250 {2}[MPa]{2})){1}1/2{1}), 0.50*{9}) = Min((17.5*{10}/({11}/(250 {2}[MPa]{2})){1}1/2{1}), 0.50*{12}) = {5}{13}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclature.ID.Lw2),
                Nomenclature.DisplayName(Nomenclature.ID.t_wc),
                Nomenclature.DisplayName(Nomenclature.ID.f_yc),
                Nomenclature.DisplayName(Nomenclature.ID.s_stiff),
                t_wc.ToSmartString(DataType.Length, lead: "{2}[", "]{2}"),
                f_ycw.ToSmartString(DataType.Stress, lead: "{2}[", "]{2}"),
                s_stiff.ToSmartString(DataType.Length, lead: "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, lead: "{2}[", "]{2}") },
                "DG. 12 p. 66", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double t_wc, double f_ycw, double s_stiff)
        {
            // The factor multiplies after the Min, so it scales whichever term is chosen. For
            // example, t_wc = 10 mm and f_ycw = 250 MPa give 175 mm against 0.5 * 300 = 150 mm, so
            // the result is 150 mm, or 300 mm with TimesFactor = 2.
            var Result = TimesFactor * MathEx.Min(
                17.5 * t_wc / Math.Sqrt(f_ycw / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm))
                , 0.5 * s_stiff);
            if (IsLogginActive()) WriteToLog(TimesFactor, t_wc, f_ycw, s_stiff, Result);
            return Result;
        }

        public static double Calc(double t_wc, double f_ycw, double s_stiff)
        {
            // Without a factor, the spacing term alone sets the result once 0.5 s_stiff drops
            // below the stress-based length.
            var Result = MathEx.Min(
                17.5 * t_wc / Math.Sqrt(f_ycw / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm))
                , 0.5 * s_stiff);
            if (IsLogginActive()) WriteToLog(1, t_wc, f_ycw, s_stiff, Result);
            return Result;
        }
    }
}

/*
 * Computes a web length Lw1 as 17.5 * t_wc / sqrt(f_ycw / 250 MPa), optionally multiplied by a
 * factor, and logs the substituted formula at high priority when logging is active. The 250 MPa
 * reference is built from GlobalUnitSystem newton and millimetre units, so it is expressed in
 * whatever unit system the stress f_ycw uses, and the ratio under the root has no dimension. Each
 * Calc overload computes the value itself and then calls WriteToLog. The overload without a
 * multiplier passes 1.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqTransverseStiffenerLw1 : EqEquation
    {
        /// <summary>
        /// The templates print the 250 MPa reference as literal text, with {1} superscript markers
        /// around 1/2 to show the square root. MustApplyTimesFactor decides whether the multiplier
        /// is shown.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_wc, double f_ycw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog(
                "{6} = {7} * (17.5*{8}/({9}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * (17.5*{10}/({11}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{12}{5}",
                new string[] {
                EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                NomenclatureMembers.DisplayName("Lw1"),
                TimesFactor.ToSmartString(),
                NomenclatureMembers.DisplayName("t_wc"),
                NomenclatureMembers.DisplayName("f_yc"),
                t_wc.ToSmartString(DataType.Length, lead: "{2}[", "]{2}"),
                f_ycw.ToSmartString(DataType.Stress, lead: "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, lead: "{2}[", "]{2}") },
                "", EQuationPriority.High);
            else AddEquationToLog(
                "{6} = 17.5*{7}/({8}/(250 {2}[MPa]{2})){1}1/2{1} = 17.5*{9}/({10}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{11}{5}",
                new string[] {
                EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                NomenclatureMembers.DisplayName("Lw1"),
                NomenclatureMembers.DisplayName("t_wc"),
                NomenclatureMembers.DisplayName("f_yc"),
                t_wc.ToSmartString(DataType.Length, lead: "{2}[", "]{2}"),
                f_ycw.ToSmartString(DataType.Stress, lead: "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, lead: "{2}[", "]{2}") },
                "", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double t_wc, double f_ycw)
        {
            // Example: t_wc 10 mm with f_ycw 250 MPa gives 17.5*10/1 = 175 mm. With f_ycw 350 MPa,
            // sqrt(1.4) ≈ 1.183, which gives about 147.9 mm. A zero f_ycw gives infinity, and a
            // negative f_ycw gives NaN.
            var Result = TimesFactor * (17.5 * t_wc / Math.Sqrt(f_ycw
                / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)));
            if (IsLogginActive()) WriteToLog(TimesFactor, t_wc, f_ycw, Result);
            return Result;
        }

        public static double Calc(double t_wc, double f_ycw)
        {
            // Same expression without a multiplier. Logging passes 1 so the printed formula agrees
            // with the returned value.
            var Result = 17.5 * t_wc / Math.Sqrt(f_ycw
                / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));
            if (IsLogginActive()) WriteToLog(1, t_wc, f_ycw, Result);
            return Result;
        }
    }
}

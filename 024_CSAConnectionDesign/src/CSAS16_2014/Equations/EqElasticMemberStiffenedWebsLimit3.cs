/*
 * Tests whether the width-to-thickness ratio lies above 502 and up to 621 times the N/mm² unit
 * factor times the square root of k_v over F_y, the third stiffened-web band. The boolean is
 * computed in Calc first. Only when equation logging is on is it handed to WriteToLog, together
 * with the three inputs, so the log can show both the symbolic test and the substituted numbers.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqElasticMemberStiffenedWebsLimit3 : EqEquation
    {
        private static void WriteToLog(double WidthThick_ratio, double k_v, double F_y, bool Result)
        {
            // This template mirrors the band test in Calc, with 502 and 621 written into it as
            // literals. If the coefficients in Calc change, the template must change too, or the
            // log will show a different test from the one evaluated.
            AddEquationToLog(
                "{6} = ({7}>(502 {2}[MPa]{2})*({8}/{9}){1}(1/2){1}) and (({7}<(621 {2}[MPa]{2})*({8}/{9}){1}(1/2){1}) or ({7}=(621 {2}[MPa]{2})*({8}/{9}){1}(1/2){1})) = ({10}>(502 {2}[MPa]{2})*({11}/{12}){1}(1/2){1}) and (({10}<(621 {2}[MPa]{2})*({11}/{12}){1}(1/2){1}) or ({10}=(621 {2}[MPa]{2})*({11}/{12}){1}(1/2){1})) = {5}{13}{5}",
                new string[] {"~*s~",
                              "~*S~",
                              "~Unit1~",
                              "~symbol~",
                              "~*I~",
                              "~*B~",
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_slender_unstiffened_rho_a_lim1),
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_h_over_tw),
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_Ky),
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_Fy),
                              WidthThick_ratio.ToSmartString(),
                              k_v.ToSmartString(),
                              F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                              Result.ToString()},
                "Cl. 13.4.1.1",
                EQuationPriority.Low);
        }

        public static bool Calc(double WidthThick_ratio, double k_v, double F_y)
        {
            // Operator precedence groups this as (strictly above the 502-limit plus MathEx.ZERO
            // and strictly below the 621-limit minus MathEx.ZERO) or (equal to the 621-limit
            // within MathEx.IsZero). With unit factor 1, k_v = 5.34 and F_y = 350, the bounds are
            // 62.0 and 76.7, so a ratio of 70 returns true and 62.0 returns false. If k_v / F_y is
            // negative, the square root is NaN and both strict comparisons are false.
            bool Result =
                    WidthThick_ratio > 502 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * Math.Pow(k_v / F_y, 0.5) + MathEx.ZERO &&
                    WidthThick_ratio < 621 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * Math.Pow(k_v / F_y, 0.5) - MathEx.ZERO ||
                    MathEx.IsZero(Math.Abs(WidthThick_ratio - 621 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * Math.Pow(k_v / F_y, 0.5)))
                ;
            if (EqEquation.IsLogginActive()) { WriteToLog(WidthThick_ratio, k_v, F_y, Result); }
            return Result;
        }
    }
}

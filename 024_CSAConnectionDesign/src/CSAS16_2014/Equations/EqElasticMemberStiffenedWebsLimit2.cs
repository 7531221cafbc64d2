/*
 * Tests whether the width-to-thickness ratio lies above 439 and up to 502 times the N/mm² unit
 * factor times the square root of k_v over F_y. Read with the other stiffened-web limit classes,
 * this is the second of four bands, split at the 439, 502 and 621 multiples of that root. Calc
 * evaluates the test, and only when equation logging is active does it pass the inputs and result
 * to WriteToLog. WriteToLog fills a template with symbol display names and formatted values.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqElasticMemberStiffenedWebsLimit2 : EqEquation
    {
        private static void WriteToLog(double WidthThick_ratio, double k_v, double F_y, bool Result)
        {
            // The template writes the test as the lower bound and (below the upper bound or equal
            // to it). Fixed tokens sit at positions 0 to 5, names start at 6 and values at 10, so
            // the value indices must stay four above their matching names.
            AddEquationToLog(
                "{6} = ({7}>(439 {2}[MPa]{2})*({8}/{9}){1}(1/2){1}) and (({7}<(502 {2}[MPa]{2})*({8}/{9}){1}(1/2){1}) or ({7}=(502 {2}[MPa]{2})*({8}/{9}){1}(1/2){1})) = ({10}>(439 {2}[MPa]{2})*({11}/{12}){1}(1/2){1}) and (({10}<(502 {2}[MPa]{2})*({11}/{12}){1}(1/2){1}) or ({10}=(502 {2}[MPa]{2})*({11}/{12}){1}(1/2){1})) = {5}{13}{5}",
                new string[] {"~*s~",
                              "~*S~",
                              "~Unit1~",
                              "~symbol~",
                              "~*I~",
                              "~*B~",
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_slender_stiffened_rho_a_lim_pin),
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
            // Because && binds tighter than ||, this reads as (above the 439-limit by more than
            // MathEx.ZERO and below the 502-limit by more than MathEx.ZERO) or (within
            // MathEx.IsZero of the 502-limit). The last term makes the upper bound inclusive and
            // the first makes the lower bound exclusive. With unit factor 1, k_v = 5.34 and F_y =
            // 350, the bounds are 54.2 and 62.0, so 58 returns true and 54.2 returns false.
            bool Result =
                    WidthThick_ratio > 439 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * Math.Pow(k_v / F_y, 0.5) + MathEx.ZERO &&
                    WidthThick_ratio < 502 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * Math.Pow(k_v / F_y, 0.5) - MathEx.ZERO ||
                    MathEx.IsZero(Math.Abs(WidthThick_ratio - 502 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * Math.Pow(k_v / F_y, 0.5)))
                ;
            if (EqEquation.IsLogginActive()) { WriteToLog(WidthThick_ratio, k_v, F_y, Result); }
            return Result;
        }
    }
}

/*
 * Decides whether the width-to-thickness ratio is at or below 1014 times the N/mm² unit factor
 * divided by the square root of F_y; unlike the stiffened-web limits, k_v plays no part. Calc
 * computes the boolean and, only when equation logging is active, hands the ratio, F_y and the
 * result to WriteToLog. That method fills a template with symbol display names and formatted
 * values.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqElasticMemberUnstiffenedWebsLimit1 : EqEquation
    {
        private static void WriteToLog(double WidthThick_ratio, double F_y, bool Result)
        {
            // Fixed tokens occupy 0 to 5, names 6 to 8, and the ratio, F_y and result values 9 to
            // 11; the template references them by those positions.
            AddEquationToLog(
                "{6} = ({7}<(1014 {2}[MPa]{2})/{8}{1}(1/2){1}) or ({7}=(1014 {2}[MPa]{2})/{8}{1}(1/2){1}) = ({9}<(1014 {2}[MPa]{2})/{10}{1}(1/2){1}) or ({9}=(1014 {2}[MPa]{2})/{10}{1}(1/2){1}) = {5}{11}{5}",
                 new string[] {"~*s~",
                              "~*S~",
                              "~Unit1~",
                              "~symbol~",
                              "~*I~",
                              "~*B~",
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_rho_v_lim),
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_h_over_tw),
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_Fy),
                              WidthThick_ratio.ToSmartString(),
                              F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                              Result.ToString()},
                "Cl. 13.4.1.1",
                EQuationPriority.Low);
        }

        public static bool Calc(double WidthThick_ratio, double F_y)
        {
            // The first term requires the ratio to be below the limit by more than MathEx.ZERO,
            // and the second counts a ratio within MathEx.IsZero of the limit, making the bound
            // inclusive. With unit factor 1 and F_y = 350, sqrt(350) = 18.71 and the limit is
            // 54.2, so 50 returns true and 60 returns false. With F_y = 0 and a positive unit
            // factor, the limit is positive infinity and any finite ratio passes the first term.
            bool Result =
                WidthThick_ratio < 1014 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / Math.Pow(F_y, 0.5) - MathEx.ZERO ||
                MathEx.IsZero(Math.Abs(WidthThick_ratio - 1014 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / Math.Pow(F_y, 0.5)))
            ;
            if (EqEquation.IsLogginActive()) { WriteToLog(WidthThick_ratio, F_y, Result); }
            return Result;
        }
    }
}

/*
 * Tests whether the width-to-thickness ratio lies above 1014 and up to 1435 times the N/mm² unit
 * factor divided by the square root of F_y. Taken with the other two unstiffened-web limit
 * classes, this is the middle of three bands. Calc evaluates the test, and only when equation
 * logging is on does it pass the inputs and result to WriteToLog for the symbolic and numeric
 * form.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqElasticMemberUnstiffenedWebsLimit2 : EqEquation
    {
        private static void WriteToLog(double WidthThick_ratio, double F_y, bool Result)
        {
            // The template spells the test as the lower bound and (below upper or equal upper),
            // which matches how Calc treats the upper bound as inclusive.
            AddEquationToLog(
                "{6} = ({7}>(1014 {2}[MPa]{2})/{8}{1}(1/2){1}) and (({7}<(1435 {2}[MPa]{2})/{8}{1}(1/2){1}) or ({7}=(1435 {2}[MPa]{2})/{8}{1}(1/2){1})) = ({9}>(1014 {2}[MPa]{2})/{10}{1}(1/2){1}) and (({9}<(1435 {2}[MPa]{2})/{10}{1}(1/2){1}) or ({9}=(1435 {2}[MPa]{2})/{10}{1}(1/2){1})) = {5}{11}{5}",
                new string[] {"~*s~",
                              "~*S~",
                              "~Unit1~",
                              "~symbol~",
                              "~*I~",
                              "~*B~",
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_rho_v_lim_pin),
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
            // && binds before ||, so this is (above the 1014-limit plus MathEx.ZERO and below the
            // 1435-limit minus MathEx.ZERO) or (within MathEx.IsZero of the 1435-limit). With unit
            // factor 1 and F_y = 350, the bounds are 54.2 and 76.7, so 60 returns true and 54.2
            // returns false. A negative F_y makes the square root NaN, and both strict comparisons
            // are false.
            bool Result =
                WidthThick_ratio >
                    1014 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / Math.Pow(F_y, 0.5) + MathEx.ZERO &&
                WidthThick_ratio <
                    1435 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / Math.Pow(F_y, 0.5) - MathEx.ZERO ||
                MathEx.IsZero(Math.Abs(WidthThick_ratio - 1435 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / Math.Pow(F_y, 0.5)))
            ;
            if (EqEquation.IsLogginActive()) { WriteToLog(WidthThick_ratio, F_y, Result); }
            return Result;
        }
    }
}

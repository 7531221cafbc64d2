/*
 * Tests whether the width-to-thickness ratio exceeds 1435 times the N/mm² unit factor divided by
 * the square root of F_y, the highest unstiffened-web band. Calc computes the result and then logs
 * it with the inputs only when equation logging is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqElasticMemberUnstiffenedWebsLimit3 : EqEquation
    {
        private static void WriteToLog(double WidthThick_ratio, double F_y, bool Result)
        {
            // Names fill 6 to 8 and the numeric values 9 to 11, so the numeric half of the
            // template mirrors the symbolic half.
            AddEquationToLog(
                "{6} = {7}>(1435 {2}[MPa]{2})/{8}{1}(1/2){1} = {9}>(1435 {2}[MPa]{2})/{10}{1}(1/2){1} = {5}{11}{5}",
                new string[] {"~*s~",
                              "~*S~",
                              "~Unit1~",
                              "~symbol~",
                              "~*I~",
                              "~*B~",
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_rho_v_lim_crip),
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
            // The added MathEx.ZERO keeps a ratio equal to the limit up to rounding out of this
            // band. With unit factor 1 and F_y = 350, the limit is 76.7, so 80 returns true and
            // 76.7 returns false. F_y = 0 gives an infinite limit, so the result is false.
            bool Result =
                WidthThick_ratio > 1435 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / Math.Pow(F_y, 0.5) + MathEx.ZERO;
            if (EqEquation.IsLogginActive()) { WriteToLog(WidthThick_ratio, F_y, Result); }
            return Result;
        }

    }
}

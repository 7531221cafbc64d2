/*
 * Tests whether the width-to-thickness ratio exceeds 621 times the N/mm² unit factor times the
 * square root of k_v over F_y, the highest of the stiffened-web bands. Calc computes the result
 * and then, only when equation logging is active, calls WriteToLog to record the symbolic test and
 * its numeric form.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqElasticMemberStiffenedWebsLimit4 : EqEquation
    {
        private static void WriteToLog(double WidthThick_ratio, double k_v, double F_y, bool Result)
        {
            // The numeric half of the template repeats the symbolic half with values at indices 10
            // to 12 in place of names at 7 to 9.
            AddEquationToLog(
                "{6} = {7}>(621 {2}[MPa]{2})*({8}/{9}){1}(1/2){1} = {10}>(621 {2}[MPa]{2})*({11}/{12}){1}(1/2){1} = {5}{13}{5}",
                new string[] {"~*s~",
                              "~*S~",
                              "~Unit1~",
                              "~symbol~",
                              "~*I~",
                              "~*B~",
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_slender_unstiffened_rho_a_lim2),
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
            // Adding MathEx.ZERO to the limit makes the test strict beyond the tolerance, so a
            // ratio equal to the limit up to rounding is not counted here. With unit factor 1, k_v
            // = 5.34 and F_y = 350, the limit is 76.7, so 80 returns true and 76.7 returns false.
            bool Result =
                    WidthThick_ratio > 621 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * Math.Pow(k_v / F_y, 0.5) + MathEx.ZERO;
            if (EqEquation.IsLogginActive()) { WriteToLog(WidthThick_ratio, k_v, F_y, Result); }
            return Result;
        }
    }
}

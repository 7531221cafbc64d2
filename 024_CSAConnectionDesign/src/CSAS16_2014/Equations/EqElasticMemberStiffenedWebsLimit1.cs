/*
 * Decides whether a web's width-to-thickness ratio is at or below 439 times the N/mm² unit factor
 * times the square root of k_v over F_y. When equation logging is active, it also writes the
 * symbolic and numeric form of that test to the log. Calc computes the boolean before calling
 * WriteToLog, so the logged result is the same value Calc returns.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqElasticMemberStiffenedWebsLimit1 : EqEquation
    {
        /// <summary>
        /// Positions 0 to 5 of the array are fixed tokens that the template references by index, so
        /// the symbol names start at 6 and the substituted numbers at 10. Any new placeholder must
        /// keep that ordering or every later index in the template shifts.
        /// </summary>
        private static void WriteToLog(double WidthThick_ratio, double k_v, double F_y, bool Result)
        {
            AddEquationToLog(
                "{6} = {7}<=(439 {2}[MPa]{2})*({8}/{9}){1}(1/2){1} = {10}<=(439 {2}[MPa]{2})*({11}/{12}){1}(1/2){1} = {5}{13}{5}",
                new string[] {"~*s~",
                              "~*S~",
                              "~Unit1~",
                              "~symbol~",
                              "~*I~",
                              "~*B~",
                              NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.BeamWeb_slender_stiffened_rho_a_lim),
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
            // Adding MathEx.ZERO widens the limit by that tolerance, so a ratio equal to the limit
            // up to rounding still passes. Example with the unit factor equal to 1, k_v = 5.34 and
            // F_y = 350: sqrt(0.01526) = 0.1235, so the limit is 54.2; a ratio of 54.2 returns
            // true and 60 returns false. A negative k_v / F_y makes Math.Pow return NaN, and the
            // comparison is then false.
            bool Result =
                    WidthThick_ratio <=
                        439 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm * Math.Pow(k_v / F_y, 0.5) + MathEx.ZERO
                ;
            if (EqEquation.IsLogginActive()) { WriteToLog(WidthThick_ratio, k_v, F_y, Result); }
            return Result;
        }
    }
}

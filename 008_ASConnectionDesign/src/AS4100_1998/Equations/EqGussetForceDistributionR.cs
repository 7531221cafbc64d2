/*
 * Computes the lever distance r_UFM as the hypotenuse of two offset sums: (t_p + alpha_UFM +
 * e_cUFM) and (beta_UFM + e_bUFM). It can apply an optional multiplier and logs the working when
 * logging is active. The logged result uses display index 26, the same symbol the Hb, Hc, Vb and
 * Vc equations show for their r_UFM divisor. The two Calc overloads repeat the arithmetic and
 * share WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqGussetForceDistributionR : EqEquation
    {
        /// <summary>
        /// Example: t_p = 20, alpha_UFM = 300 and e_cUFM = 150 sum to 470 mm, and beta_UFM = 200
        /// plus e_bUFM = 160 give 360 mm. The result is sqrt(470² + 360²) = sqrt(350500) ≈ 592 mm.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p, double alpha_UFM, double e_cUFM, double beta_UFM, double e_bUFM)
        {
            double res;
            // Squaring through Math.Pow makes the sign of each sum irrelevant, so the result is
            // never negative unless TimesFactor is. It is zero only when both sums are zero. t_p
            // adds only to the first sum.
            res = TimesFactor * Math.Sqrt((Math.Pow(t_p + alpha_UFM + e_cUFM, 2)) + (Math.Pow(beta_UFM + e_bUFM, 2)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, alpha_UFM, e_cUFM, beta_UFM, e_bUFM, res);

            return res;
        }

        private static void WriteToLog(double TimesFactor, double t_p, double alpha_UFM, double e_cUFM, double beta_UFM, double e_bUFM, double Result)
        {
            // The exponents 2 and 1/2 are bracketed by the slot {1} marker. The factored template
            // adds {7} for the multiplier, which shifts every numeric slot up by one compared with
            // the unfactored template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((({8} + {9} + {10}){1}2{1} + ({11} + {12}){1}2{1}){1}1/2{1}) = {7} * ((({13} + {14} + {15}){1}2{1} + ({16} + {17}){1}2{1}){1}1/2{1}) = {5}{18}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(26),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(28),
                    Nomenclature.DisplayName(0),
                    Nomenclature.DisplayName(8),
                    Nomenclature.DisplayName(2),
                    Nomenclature.DisplayName(7),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    alpha_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_cUFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    beta_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_bUFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = (({7} + {8} + {9}){1}2{1} + ({10} + {11}){1}2{1}){1}1/2{1} = (({12} + {13} + {14}){1}2{1} + ({15} + {16}){1}2{1}){1}1/2{1} = {5}{17}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(26),
                    Nomenclature.DisplayName(28),
                    Nomenclature.DisplayName(0),
                    Nomenclature.DisplayName(8),
                    Nomenclature.DisplayName(2),
                    Nomenclature.DisplayName(7),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    alpha_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_cUFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    beta_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    e_bUFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
        }

        /// <summary>
        /// Unfactored form. It passes 1.0 so the logged value matches the returned distance.
        /// </summary>
        public static double Calc(double t_p, double alpha_UFM, double e_cUFM, double beta_UFM, double e_bUFM)
        {
            double res;
            res = Math.Sqrt((Math.Pow(t_p + alpha_UFM + e_cUFM, 2)) + (Math.Pow(beta_UFM + e_bUFM, 2)));

            if (IsLogginActive())
                WriteToLog(1.0, t_p, alpha_UFM, e_cUFM, beta_UFM, e_bUFM, res);

            return res;
        }
    }
}

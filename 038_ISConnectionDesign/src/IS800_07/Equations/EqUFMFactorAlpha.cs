/*
 * Computes the UFM alpha from K', tan(theta), K, the ratio alpha_bar/beta_bar and D, and logs it
 * when logging is active. The angle arrives as its tangent, so no trigonometry happens here. D is
 * an input rather than being worked out in this class. The factored overload scales the whole
 * quotient; the plain one logs a factor of 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// UFM alpha = (K'*tan(theta) + K*(alpha_bar/beta_bar)^2)/D. Example: K' = 600, tan(theta) = 1, K = 50,
    /// alpha_bar = beta_bar = 300, D = 2 give 325.
    /// </summary>
    public class EqUFMFactorAlpha : EqEquation
    {
        /// <summary>
        /// K_p, K, alpha_bar and beta_bar are formatted as lengths, tan_theta and D as unitless,
        /// and the result as a length. The 2 set off by {1} entries in the template matches the
        /// Math.Pow(..., 2.0) in Calc.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double K_p, double tan_theta, double K, double alpha_bar, double beta_bar, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9} + {10}*({11}/{12}){1}2{1})/{13}) = {7} * (({14}*{15} + {16}*({17}/{18}){1}2{1})/{19}) = {5}{20}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("alpha"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("K_p"), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("K"), Nomenclature.DisplayName("alpha_bar"), Nomenclature.DisplayName("beta_bar"), Nomenclature.DisplayName("D"), K_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), tan_theta.ToSmartString(DataType.Unitless), K.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), D.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7}*{8} + {9}*({10}/{11}){1}2{1})/{12} = ({13}*{14} + {15}*({16}/{17}){1}2{1})/{18} = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("K_p"), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("K"), Nomenclature.DisplayName("alpha_bar"), Nomenclature.DisplayName("beta_bar"), Nomenclature.DisplayName("D"), K_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), tan_theta.ToSmartString(DataType.Unitless), K.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), D.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double K_p, double tan_theta, double K, double alpha_bar, double beta_bar, double D)
        {
            // Only the ratio alpha_bar/beta_bar is squared, so its units cancel. For example,
            // alpha_bar = 150 and beta_bar = 300 give 0.25. With K' = 600, tan(theta) = 1, K = 50
            // and D = 2, the result is (600 + 12.5)/2 = 306.25. For those same inputs EqUFMFactorD
            // would return 1.25, not 2.
            double Result = TimesFactor * ((K_p * tan_theta + K * Math.Pow(alpha_bar / beta_bar, 2.0)) / D);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, K_p, tan_theta, K, alpha_bar, beta_bar, D, Result);
            return Result;
        }

        public static double Calc(double K_p, double tan_theta, double K, double alpha_bar, double beta_bar, double D)
        {
            // beta_bar = 0 makes the ratio infinite, or NaN when alpha_bar is also 0. D = 0 makes
            // the quotient infinite or NaN. Neither case throws.
            double Result = (K_p * tan_theta + K * Math.Pow(alpha_bar / beta_bar, 2.0)) / D;
            if (IsLogginActive())
                WriteCalcToLog(1.0, K_p, tan_theta, K, alpha_bar, beta_bar, D, Result);
            return Result;
        }
    }
}

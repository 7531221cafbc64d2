/*
 * Computes the UFM constant D from tan(theta) and the ratio alpha_bar/beta_bar, and logs it when
 * logging is active. Its result has the form of the D divisor taken by EqUFMFactorAlpha and
 * EqUFMFactorBeta, which receive D as a separate argument. The factorless overload logs with 1.0.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// UFM constant D = tan(theta)^2 + (alpha_bar/beta_bar)^2. Example: tan(theta) = 1, alpha_bar = 300,
    /// beta_bar = 300 give 2.
    /// </summary>
    public class EqUFMFactorD : EqEquation
    {
        /// <summary>
        /// The result is formatted as unitless while alpha_bar and beta_bar are formatted as
        /// lengths, since only their ratio enters the sum.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double tan_theta, double alpha_bar, double beta_bar, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}{1}2{1} + ({9}/{10}){1}2{1}) = {7} * ({11}{1}2{1} + ({12}/{13}){1}2{1}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("D"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("alpha_bar"), Nomenclature.DisplayName("beta_bar"), tan_theta.ToSmartString(DataType.Unitless), alpha_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}{1}2{1} + ({8}/{9}){1}2{1} = {10}{1}2{1} + ({11}/{12}){1}2{1} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("D"), Nomenclature.DisplayName("tan_theta"), Nomenclature.DisplayName("alpha_bar"), Nomenclature.DisplayName("beta_bar"), tan_theta.ToSmartString(DataType.Unitless), alpha_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), beta_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double tan_theta, double alpha_bar, double beta_bar)
        {
            // Both terms are squares, so the unscaled sum is never negative for finite inputs with
            // a nonzero beta_bar. For example, tan(theta) = 0.75, alpha_bar = 200 and beta_bar =
            // 400 give 0.5625 + 0.25 = 0.8125, and the factor then scales that sum.
            double Result = TimesFactor * (Math.Pow(tan_theta, 2.0) + Math.Pow(alpha_bar / beta_bar, 2.0));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, tan_theta, alpha_bar, beta_bar, Result);
            return Result;
        }

        public static double Calc(double tan_theta, double alpha_bar, double beta_bar)
        {
            // beta_bar = 0 makes the ratio infinite, or NaN when alpha_bar is also 0, and that
            // value flows into the returned D.
            double Result = Math.Pow(tan_theta, 2.0) + Math.Pow(alpha_bar / beta_bar, 2.0);
            if (IsLogginActive())
                WriteCalcToLog(1.0, tan_theta, alpha_bar, beta_bar, Result);
            return Result;
        }
    }
}

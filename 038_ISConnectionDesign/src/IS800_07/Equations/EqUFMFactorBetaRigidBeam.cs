/*
 * Returns beta_bar as beta, scaled by an optional factor, and logs the identity when logging is
 * active. The overload without a factor logs 1.0 through the same WriteCalcToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// UFM with the moment kept off one interface: beta = beta_bar.
    /// </summary>
    public class EqUFMFactorBetaRigidBeam : EqEquation
    {
        /// <summary>
        /// Mirrors EqUFMFactorAlphaRigidColumn with beta in place of alpha. The symbol is the
        /// display name of beta, and both value slots are formatted as lengths.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double beta_bar, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("beta_bar"), beta_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta"), Nomenclature.DisplayName("beta_bar"), beta_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double beta_bar)
        {
            // beta_bar = 250 with TimesFactor = 2 gives 500. A negative factor flips the sign of
            // the returned beta.
            double Result = TimesFactor * (beta_bar);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, beta_bar, Result);
            return Result;
        }

        public static double Calc(double beta_bar)
        {
            double Result = beta_bar;
            if (IsLogginActive())
                WriteCalcToLog(1.0, beta_bar, Result);
            return Result;
        }
    }
}

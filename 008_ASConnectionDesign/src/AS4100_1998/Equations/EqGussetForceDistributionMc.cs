/*
 * Computes the column-side moment of a gusset from a horizontal force and the difference between
 * two lengths, beta_UFM and betaBar. Both Calc overloads compute the result first. Only when
 * logging is active do they pass inputs and result to WriteToLog, which formats H_cUFM as a force,
 * the betas as lengths and the result as a moment.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Column-side moment: |H_cUFM*(beta_UFM - betaBar)|. The Abs makes the result the same
    /// whichever of beta_UFM and betaBar is larger.
    /// </summary>
    public class EqGussetForceDistributionMc : EqEquation
    {
        /// <summary>
        /// TimesFactor sits outside Math.Abs, so a negative factor gives a negative moment; only
        /// the product inside is made positive.
        /// </summary>
        public static double Calc(double TimesFactor, double H_cUFM, double beta_UFM, double betaBar)
        {
            double res;
            // Example: H_cUFM = 60, beta_UFM = 200, betaBar = 250 gives |60*(-50)| = 3000. Equal
            // beta values give zero.
            res = TimesFactor * Math.Abs(H_cUFM * (beta_UFM - betaBar));

            if (IsLogginActive())
                WriteToLog(TimesFactor, H_cUFM, beta_UFM, betaBar, res);

            return res;
        }

        /// <summary>
        /// Uses the factored format when MustApplyTimesFactor says so; otherwise the factor slot is
        /// dropped and indices from {7} on move down by one. The six leading tokens fill {0} to
        /// {5}, and the result symbol comes from Nomenclature.DisplayName(23). Unlike the other
        /// classes here, it passes 1 rather than a clause reference.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_cUFM, double beta_UFM, double betaBar, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbol 15 is the result symbol of EqGussetForceDistributionHc, the source of
                // H_cUFM. The result is formatted as a moment.
                AddEquationToLog("{6} = {7} * (abs({8}*({9} - {10}))) = {7} * (abs({11}*({12} - {13}))) = {5}{14}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(23),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(15),
                    Nomenclature.DisplayName(2),
                    Nomenclature.DisplayName(3),
                    H_cUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    beta_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
                AddEquationToLog("{6} = abs({7}*({8} - {9})) = abs({10}*({11} - {12})) = {5}{13}{5}", new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(23),
                    Nomenclature.DisplayName(15),
                    Nomenclature.DisplayName(2),
                    Nomenclature.DisplayName(3),
                    H_cUFM.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    beta_UFM.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    betaBar.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
        }

        /// <summary>
        /// Unfactored overload. It logs with 1.0.
        /// </summary>
        public static double Calc(double H_cUFM, double beta_UFM, double betaBar)
        {
            // Uses the same expression as the factored overload, so the two agree whenever
            // TimesFactor is 1.
            double res;
            res = Math.Abs(H_cUFM * (beta_UFM - betaBar));

            if (IsLogginActive())
                WriteToLog(1.0, H_cUFM, beta_UFM, betaBar, res);

            return res;
        }
    }
}

/*
 * Computes the pull-out resistance as the product of the cracking factor PSI_cP and the pull-out
 * strength N_pr, optionally scaled by a multiplier. Each Calc overload computes the product first
 * and, only when logging is active, passes inputs and result to WriteToLog, which records it as
 * Eq. D.15 with high priority. N_pr would normally come from a pull-out strength calculation such
 * as EqAnchorTensionBoltPullOutStrength, though no such call appears here.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Steel design -  The nominal pull-out strength, Npr.
    /// It is permitted to calculate… by engineering mechanics using the distribution of stress assumed for a pullout failure model.
    /// For cast-in-place headed bolt or headed stud anchors, it can be determined by the formula in Clause D.6.3
    /// </summary>
    public class EqAnchorTenPullOutResistance : EqEquation
    {
        #region write procedures

        /// <summary>
        /// N_pr and the result are formatted as forces with unit text. PSI_cP is formatted as a
        /// plain number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PSI_cP, double N_pr, double Result)
        {
            // The first format wraps the product in the TimesFactor multiplier. The second shows
            // the bare product when MustApplyTimesFactor rejects the multiplier.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchors.DisplayName(45),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(56),
                    NomenclatureAnchors.DisplayName(47),
                    PSI_cP.ToSmartString(),
                    N_pr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "Eq. D.15", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchors.DisplayName(45),
                    NomenclatureAnchors.DisplayName(56),
                    NomenclatureAnchors.DisplayName(47),
                    PSI_cP.ToSmartString(),
                    N_pr.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "Eq. D.15", EQuationPriority.High);
        }

        #endregion

        #region public methods

        /// <summary>
        /// For example, TimesFactor 0.5, PSI_cP 1.4 and N_pr 20 kN give 0.5 × 28 = 14 kN.
        /// </summary>
        public static double Calc(double TimesFactor, double PSI_cP, double N_pr)
        {
            // Simple product, so a zero in either input gives zero resistance and no error.
            var result = TimesFactor * (PSI_cP * N_pr);

            if (IsLogginActive()) WriteToLog(TimesFactor, PSI_cP, N_pr, result);

            return result;
        }

        /// <summary>
        /// For example, PSI_cP 1.4 and N_pr 20 kN give 28 kN.
        /// </summary>
        public static double Calc(double PSI_cP, double N_pr)
        {
            var result = PSI_cP * N_pr;

            // Logs with a multiplier of 1 so the entry matches the unscaled product.
            if (IsLogginActive()) WriteToLog(1, PSI_cP, N_pr, result);

            return result;
        }

        #endregion
    }
}

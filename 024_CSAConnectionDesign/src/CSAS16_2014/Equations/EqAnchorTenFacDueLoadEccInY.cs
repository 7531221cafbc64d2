/*
 * Computes the eccentricity factor for an anchor group under tension, 1/(1 + 2·e_pN/(3·h_ef))
 * capped at 1, optionally scaled by a multiplier. Each Calc overload evaluates the formula and,
 * when logging is active, hands the inputs and result to WriteToLog for a Eq. D.8 log entry.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Steel design - Ψ_ec,VN - The factor associated with the eccentricity of loads acting on group anchors
    /// Will apply factor to an anchor group.
    /// </summary>
    public class EqAnchorTenFacDueLoadEccInY : EqEquation
    {
        #region write procedures

        /// <summary>
        /// Formats the factor as symbols, then values, then the result. Array slots 0–5 are fixed
        /// markup tokens that the format strings reference, and slots 6 onward hold symbol names
        /// and formatted values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_pN, double h_ef, double Result)
        {
            // Picks the format that shows the TimesFactor multiplier in front of the expression.
            // When MustApplyTimesFactor says no, that multiplier is left out of the logged text.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(1/(1 + 2*{8}/(3*{9})), 1)) = {7} * (min(1/(1 + 2*{10}/(3*{11})), 1)) = {5}{12}{5}", new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchors.DisplayName(61),
                    TimesFactor.ToSmartString(),
                    NomenclatureAnchors.DisplayName(22),
                    NomenclatureAnchors.DisplayName(30),
                    e_pN.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString()
                }, "Eq. D.8", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = min(1/(1 + 2*{7}/(3*{8})), 1) = min(1/(1 + 2*{9}/(3*{10})), 1) = {5}{11}{5}", new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchors.DisplayName(61),
                    NomenclatureAnchors.DisplayName(22),
                    NomenclatureAnchors.DisplayName(30),
                    e_pN.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString()
                }, "Eq. D.8", EQuationPriority.Low);
        }

        #endregion

        #region public methods

        /// <summary>
        /// Returns TimesFactor times the capped factor. For example, TimesFactor 2, e_pN 150 mm and
        /// h_ef 225 mm give 2 × 0.692 = 1.385.
        /// </summary>
        public static double Calc(double TimesFactor, double e_pN, double h_ef)
        {
            // The cap only bites when e_pN is negative. For example, e_pN −75 with h_ef 225 gives
            // 1/(1 − 0.222) = 1.286, which is cut to 1. When e_pN is 0 the factor is exactly 1.
            var result = TimesFactor * MathEx.Min(1.0 / (1.0 + 2.0 * e_pN / (3.0 * h_ef)), 1.0);

            if (IsLogginActive()) WriteToLog(TimesFactor, e_pN, h_ef, result);

            return result;
        }

        /// <summary>
        /// Same factor with no multiplier. For example, e_pN 150 mm and h_ef 225 mm give 1/(1 +
        /// 300/675) = 1/1.444 = 0.692.
        /// </summary>
        public static double Calc(double e_pN, double h_ef)
        {
            var result = MathEx.Min(1.0 / (1.0 + 2.0 * e_pN / (3.0 * h_ef)), 1.0);

            // A multiplier of 1 is passed so the log matches the unscaled result.
            if (IsLogginActive()) WriteToLog(1, e_pN, h_ef, result);

            return result;
        }

        #endregion
    }
}

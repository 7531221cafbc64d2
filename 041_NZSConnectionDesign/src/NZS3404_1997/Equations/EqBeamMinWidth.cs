/*
 * Returns a width b_1 unchanged, or multiplied by a factor, and logs it under the name b_ee. The
 * structure matches EqBeamMaxWidth, differing only in the logged name. Each overload computes the
 * value and, if logging is active, passes input and result to WriteToLog.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamMinWidth : EqEquation
    {
        #region Log

        /// <summary>
        /// The unfactored template prints the name b_ee, the name b_1 and the result at slot 9.
        /// Slot 8, the formatted b_1, is placed before the result, so the array order must not
        /// change without updating the indices.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.ENumHSSMitredKnee.eb_ee),
                  TimesFactor.ToSmartString(DataType.None),
                  NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.ENumHSSMitredKnee.eb_1),
                  b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
                      , Reference: "ASI DG25 Sec. 3.2"
                      , Priority: EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.ENumHSSMitredKnee.eb_ee),
                  NomenclatureHSSMitredKnee.DisplayName(NomenclatureHSSMitredKnee.ENumHSSMitredKnee.eb_1),
                  b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }
                      , Reference: "ASI DG25 Sec. 3.2"
                      , Priority: EQuationPriority.Medium);
        }

        #endregion

        #region Calcs

        /// <summary>
        /// Calculates min width b_1 for a connected beam [mm]
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="b_1"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b_1)
        {
            // Factor times b_1, for example 1.0·200 mm = 200 mm. No lower or upper bound is
            // enforced.
            var result = TimesFactor * (b_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_1, result);
            return result;
        }
        /// <summary>
        /// Calculates min width b_1 for a connected beam [mm]
        /// </summary>
        /// <param name="b_1"></param>
        /// <returns></returns>
        public static double Calc(double b_1)
        {
            // Identity on b_1; the neutral factor 1 is passed so MustApplyTimesFactor alone picks
            // the template.
            var result = (b_1);
            if (IsLogginActive()) WriteToLog(1, b_1, result);
            return result;
        }

        #endregion
    }
}

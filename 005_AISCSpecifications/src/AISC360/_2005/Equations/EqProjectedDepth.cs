/*
 * Computes a projected depth by dividing a depth D by the cosine of an angle alpha, with an
 * optional multiplier. The Calc overloads return that value. When logging is active, they pass it
 * to WriteToLog, which records the symbolic and substituted forms with low priority. Symbols come
 * from the HSS mitred-knee nomenclature.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqProjectedDepth : EqEquation
    {
        /// <summary>
        /// Fills one of two templates. Indices 0 to 5 are formatting tokens. The angle is printed
        /// with DataType.Default exactly as passed, and D and the result are printed as lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double alpha, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/cos({9})) = {7} * ({10}/cos({11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureHSSMitredKnee.DisplayName(
                            EquationNomenclatureHSSMitredKnee.Symbol.Hprim),
                        TimesFactor.ToSmartString(DataType.Default),
                        EquationNomenclatureHSSMitredKnee.DisplayName(
                            EquationNomenclatureHSSMitredKnee.Symbol.D),
                        EquationNomenclatureHSSMitredKnee.DisplayName(
                            EquationNomenclatureHSSMitredKnee.Symbol.alpha),
                        D.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        alpha.ToSmartString(DataType.Default),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/cos({8}) = {9}/cos({10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureHSSMitredKnee.DisplayName(
                            EquationNomenclatureHSSMitredKnee.Symbol.Hprim),
                        EquationNomenclatureHSSMitredKnee.DisplayName(
                            EquationNomenclatureHSSMitredKnee.Symbol.D),
                        EquationNomenclatureHSSMitredKnee.DisplayName(
                            EquationNomenclatureHSSMitredKnee.Symbol.alpha),
                        D.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha.ToSmartString(DataType.Default),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
        }
        #region Methods

        /// <summary>
        /// Math.Cos takes radians, so alpha must be in radians. For example, D = 10 and alpha = π/6
        /// give 10/0.866 ≈ 11.547. As alpha nears π/2 the cosine nears zero and the result grows
        /// without bound, because nothing guards it.
        /// </summary>
        public static double Calc(double TimesFactor, double D, double alpha)
        {
            var Result = TimesFactor * (D / Math.Cos(alpha));

            if (IsLogginActive()) WriteToLog(TimesFactor, D, alpha, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored overload. It computes D / cos(alpha) and logs with a factor of 1.
        /// </summary>
        public static double Calc(double D, double alpha)
        {
            var Result = D / Math.Cos(alpha);

            if (IsLogginActive()) WriteToLog(1, D, alpha, Result);

            return Result;
        }

        #endregion
    }
}

/*
 * Returns the input length B_2 as a width, optionally scaled by a multiplier, and logs the
 * assignment when logging is active. Unlike the other equations here, its symbols come from
 * EquationNomenclatureHSSMitredKnee. Its log reference is the integer 18 with Medium priority, so
 * it calls a different AddEquationToLog overload.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBeamMaxWidth : EqEquation
    {
        #region Log

        /// <summary>
        /// The factored template shows the multiplier times B_2. The plain template shows the
        /// result symbol, the B_2 symbol and the result value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(7),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            EquationNomenclatureHSSMitredKnee.DisplayName(9),
                            B_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    18,
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} = {5}{9}{5}",
                    new[]
                        {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(7),
                            EquationNomenclatureHSSMitredKnee.DisplayName(9),
                            B_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                    18,
                    EQuationPriority.Medium);
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double B_2)
        {
            // Example: a factor of 0.5 and B_2 = 10 give 5.
            var result = TimesFactor * B_2;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_2, result);
            }
            return result;
        }

        public static double Calc(double B_2)
        {
            // No arithmetic is done here: the result is B_2 itself, so zero or negative input
            // passes straight through.
            var result = B_2;
            if (IsLogginActive())
            {
                WriteToLog(1.0, B_2, result);
            }
            return result;
        }
    }
}

/*
 * Computes the width-to-thickness ratio b/t, optionally multiplied by a factor, and logs the
 * working when logging is active. It follows the same pattern as EqWidthToDepthRatio and shares
 * that class's display name 26 for b; only the divisor and the result symbol differ. Calc performs
 * the division before logging, so the returned value does not depend on whether the log is on.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWidthToThicknessRatio : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double t, double Result)
        {
            if (!MustApplyTimesFactor(TimesFactor))
            {
                // b and t are formatted as lengths while the result is formatted as unitless,
                // because the units cancel.
                string[] items = { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureHSSMitredKnee.DisplayName(57),
                NomenclatureHSSMitredKnee.DisplayName(26),
                NomenclatureHSSMitredKnee.DisplayName(8),
                b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless),
                };
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", items,
                    "DG25 Table 3.1", EQuationPriority.High);

            }
            else
            {
                string[] items = { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureHSSMitredKnee.DisplayName(57),
                TimesFactor.ToSmartString(DataType.Unitless),
                NomenclatureHSSMitredKnee.DisplayName(26),
                NomenclatureHSSMitredKnee.DisplayName(8),
                b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless),
                };

                // With the factor at index 7, the symbols move to 8 and 9 and the substituted
                // values to 10 through 12.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", items,
                    "DG25 Table 3.1", EQuationPriority.High);


            }
        }

        #endregion Private Methods

        public static double Calc(double TimesFactor, double b, double t)
        {
            // For b = 100 and t = 6 the ratio is 16.67, and a factor of 1.1 gives 18.33. Under
            // double arithmetic, a t of zero yields infinity or NaN instead of throwing.
            double result = TimesFactor * (b / t) ;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b,t, result);
            }
            return result;

        }

        public static double Calc(double b, double t)
        {
            // Unscaled division, logged through the same formatter with a factor of 1.0.
            double result =  b / t ;
            if (IsLogginActive())
            {
                WriteToLog(1.0, b,t, result);
            }
            return result;

        }


    }
}

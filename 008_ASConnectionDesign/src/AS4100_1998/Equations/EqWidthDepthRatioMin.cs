/*
 * Supplies a fixed lower limit of 0.3 for a width-to-depth ratio, optionally multiplied by a
 * factor. It records the limit in the log at high priority, citing DG25 Table 3.1. Calc returns
 * the constant or its scaled value and calls WriteToLog only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWidthDepthRatioMin : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (!MustApplyTimesFactor(TimesFactor))
            {
                // The unscaled log entry shows only the symbol and the constant, so the array
                // stops at index 6 and the result is never formatted.
                string[] items = { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureHSSMitredKnee.DisplayName(52),
                };
                AddEquationToLog("{6} = 0.3", items,
                    "DG25 Table 3.1", EQuationPriority.High);

            }
            else
            {
                string[] items = { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureHSSMitredKnee.DisplayName(52),
                TimesFactor.ToSmartString(DataType.Unitless),
                Result.ToSmartString(DataType.Unitless),
                };

                // {7} is the formatted factor and {8} the result, each offset by one from the
                // layout used for unscaled entries.
                AddEquationToLog("{6} = {7} * (0.3) = {7} * (0.3) = {5}{8}{5}", items,
                    "DG25 Table 3.1", EQuationPriority.High);


            }
        }

        #endregion Private Methods

        public static double Calc(double TimesFactor )
        {
            // A factor of 2 gives 0.6.
            double result = TimesFactor * 0.3 ;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, result);
            }
            return result;

        }

        public static double Calc()
        {
            // Returns 0.3 and logs it with a factor of 1.0.
            double result =  0.3 ;
            if (IsLogginActive())
            {
                WriteToLog(1.0, result);
            }
            return result;

        }


    }
}

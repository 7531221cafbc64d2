/*
 * Computes the width-to-depth ratio b/d, optionally multiplied by a factor. When logging is active
 * it logs the symbolic form, the substituted lengths and the unitless result. Calc performs the
 * division before any logging, so the returned value does not depend on whether the log is on.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWidthToDepthRatio : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Writes the equation to the log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b, double d, double Result)
        {
            // b and d are formatted as lengths while the result is formatted as unitless, because
            // the length units cancel in the ratio.
            if (!MustApplyTimesFactor(TimesFactor))
            {
                string[] items = { "~*s~", "~*S~", "~Unit1~", "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureHSSMitredKnee.DisplayName(56),
                NomenclatureHSSMitredKnee.DisplayName(26),
                NomenclatureHSSMitredKnee.DisplayName(7),
                b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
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
                NomenclatureHSSMitredKnee.DisplayName(56),
                TimesFactor.ToSmartString(DataType.Unitless),
                NomenclatureHSSMitredKnee.DisplayName(26),
                NomenclatureHSSMitredKnee.DisplayName(7),
                b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless),
                };

                // The formatted factor takes index 7, which pushes the symbol names to 8 and 9 and
                // the values to 10 through 12.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", items,
                    "DG25 Table 3.1", EQuationPriority.High);


            }
        }

        #endregion Private Methods

        public static double Calc(double TimesFactor, double b, double d)
        {
            // For b = 200 and d = 100 the ratio is 2.0, and a factor of 0.9 gives 1.8. Under
            // double arithmetic, a d of zero produces infinity or NaN rather than an exception.
            double result = TimesFactor * (b / d) ;
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b,d, result);
            }
            return result;

        }

        public static double Calc(double b, double d)
        {
            // Same division without scaling, logged with a factor of 1.0.
            double result =  b / d ;
            if (IsLogginActive())
            {
                WriteToLog(1.0, b,d, result);
            }
            return result;

        }


    }
}

/*
 * Computes a maximum width as a multiple of B_2 and writes the equation to the calculation log
 * when logging is active. The overload without a multiplier uses 1.0 as the multiple. The
 * arithmetic matches EqBeamMinWidth; only the logged result symbol differs.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBeamMaxWidth : EqEquation
    {
        /// <summary>
        /// The factored form logs the multiplier times B_2. The plain form logs the width symbol
        /// equal to the B_2 symbol and then the result, and leaves out the substituted B_2 value at
        /// index 8. Both forms pass 6 and medium priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}" +
                         "{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Bmp),
                         TimesFactor.ToSmartString(), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.B2xt),
                         B_2.ToSmartString(DataType.DT_INT_2_RND_Dimensions, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Dimensions, "{2}[", "]{2}") }, 6, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}" +
                         "{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Bmp), 
                         EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.B2xt),
                         B_2.ToSmartString(DataType.DT_INT_2_RND_Dimensions, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Dimensions, "{2}[", "]{2}") }, 6, EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: TimesFactor 0.5 and B_2 200 give 100. A negative multiplier would give a
        /// negative width.
        /// </summary>
        public static double Calc(double TimesFactor, double B_2)
        {
            // Assign values
            var result = TimesFactor * B_2;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, B_2, result);
            }

            return result;
        }

        /// <summary>
        /// Returns B_2 unchanged and logs it with a factor of 1.0.
        /// </summary>
        public static double Calc(double B_2)
        {
            // Assign values
            var result = 1.0 * B_2;

            if (IsLogginActive())
            {
                WriteToLog(1.0, B_2, result);
            }

            return result;
        }
    }
}

/*
 * Computes a minimum width as a multiple of B_2 and writes the equation to the calculation log
 * when logging is active. The overload without a multiplier uses 1.0 as the multiple. The
 * arithmetic matches EqBeamMaxWidth and only the logged result symbol differs, so a change to one
 * class's formula does not carry over to the other.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBeamMinWidth : EqEquation
    {
        /// <summary>
        /// The factored branch shows multiplier × B_2 with values substituted. The plain branch
        /// shows the result symbol equal to the B_2 symbol and then the result, skipping the B_2
        /// value at index 8. Both branches format dimensions wrapped in the {2} token.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}" +
                         "{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Bep),
                         TimesFactor.ToSmartString(), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.B2xt),
                         B_2.ToSmartString(DataType.DT_INT_2_RND_Dimensions, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Dimensions, "{2}[", "]{2}") }, 6, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}" +
                         "{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.Bep), 
                         EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.B2xt),
                         B_2.ToSmartString(DataType.DT_INT_2_RND_Dimensions, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Dimensions, "{2}[", "]{2}") }, 6, EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: TimesFactor 1.5 and B_2 120 give 180.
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

/*
 * Computes the ratio (r_max - r_min) / (r_max + r_min), optionally scaled by TimesFactor, and logs
 * the working when logging is active. The result is formatted as a ratio, while both inputs are
 * formatted as lengths.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqMinMaxDiffRatio : EqEquation
    {
        /// <summary>
        /// Each input symbol appears twice in the template, so {8} and {9} (or {7} and {8} without
        /// the factor) are reused for the numerator and the denominator.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double r_max, double r_min, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8} - {9})/({8} + {9})) = {7} * (({10} - {11})/({10} + {11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(28), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureHSSMitredKnee.DisplayName(26), NomenclatureHSSMitredKnee.DisplayName(27),
                        r_max.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), r_min.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = ({7} - {8})/({7} + {8}) = ({9} - {10})/({9} + {10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(28),
                        NomenclatureHSSMitredKnee.DisplayName(26), NomenclatureHSSMitredKnee.DisplayName(27), r_max.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"),
                        r_min.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "ASI DG25 Sec. 3.11.5", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double r_max, double r_min)
        {
            // Example: r_max 30 and r_min 10 give 20 / 40 = 0.5. Equal inputs give 0, an r_min
            // above r_max gives a negative value, and a zero sum gives NaN or infinity.
            double result = TimesFactor * ((r_max - r_min) / (r_max + r_min));
            if (IsLogginActive()) WriteToLog(TimesFactor, r_max, r_min, result);
            return result;
        }

        public static double Calc(double r_max, double r_min)
        {
            // Passes 1 as the factor, so WriteToLog chooses the template through
            // MustApplyTimesFactor.
            double result = (r_max - r_min) / (r_max + r_min);
            if (IsLogginActive()) WriteToLog(1, r_max, r_min, result);
            return result;
        }
    }
}

/*
 * Computes a member's moment capacity as W_pl * f_y / gamma_M0, optionally scaled by TimesFactor,
 * and writes the working to the equation log when logging is active. Each Calc overload computes
 * the result first and then passes the inputs and that same result to the private WriteToLog, so
 * the logged value matches the returned one.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqMemberMomentCapacity : EqEquation
    {
        /// <summary>
        /// Both templates fill placeholders 0 to 5 with the same six marker strings, so names and
        /// values start at 6. MustApplyTimesFactor picks the factored template, which adds
        /// TimesFactor at {7} and shifts every later index up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double W_pl, double f_y, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(3), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureHSSMitredKnee.DisplayName(11), NomenclatureHSSMitredKnee.DisplayName(8), NomenclatureHSSMitredKnee.DisplayName(12),
                        W_pl.ToSmartString(DataType.SECTION_PROPERTY, "{2}[", "]{2}"), f_y.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Result.ToSmartString(DataType.INTERNAL_FORCE, "{2}[", "]{2}")
                    }, "Eq. 6.13", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(3),
                        NomenclatureHSSMitredKnee.DisplayName(11), NomenclatureHSSMitredKnee.DisplayName(8), NomenclatureHSSMitredKnee.DisplayName(12),
                        W_pl.ToSmartString(DataType.SECTION_PROPERTY, "{2}[", "]{2}"), f_y.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Result.ToSmartString(DataType.INTERNAL_FORCE, "{2}[", "]{2}")
                    }, "Eq. 6.13", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double W_pl, double f_y, double gamma_M0)
        {
            // Example: W_pl 200000, f_y 355, gamma_M0 1.0 and TimesFactor 0.5 give 0.5 * 71000000
            // = 35500000. A gamma_M0 of zero gives infinity or NaN rather than an exception.
            double result = TimesFactor * (W_pl * f_y / gamma_M0);
            if (IsLogginActive()) WriteToLog(TimesFactor, W_pl, f_y, gamma_M0, result);
            return result;
        }

        public static double Calc(double W_pl, double f_y, double gamma_M0)
        {
            double result = W_pl * f_y / gamma_M0;
            if (IsLogginActive()) WriteToLog(1, W_pl, f_y, gamma_M0, result);
            return result;
        }
    }
}

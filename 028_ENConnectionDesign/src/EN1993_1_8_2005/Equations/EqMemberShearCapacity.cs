/*
 * Computes a member's shear capacity as A_v * (f_y / √3) / gamma_M0, optionally scaled by
 * TimesFactor, and logs the working when logging is active. Calc does the arithmetic and then
 * calls the private WriteToLog with the inputs and the same result. WriteToLog renders both the
 * symbolic form and the substituted values under the label Eq. 6.18.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    public class EqMemberShearCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_v, double f_y, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The square root of 3 is written as (3) with 1/2 wrapped by placeholder 1. The
                // factored template inserts TimesFactor at {7}, so every later index is one higher
                // than in the plain template.
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9}/(3){1}1/2{1})/{10}) = {7} * ({11}*({12}/(3){1}1/2{1})/{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(14), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureHSSMitredKnee.DisplayName(15), NomenclatureHSSMitredKnee.DisplayName(8), NomenclatureHSSMitredKnee.DisplayName(12),
                        A_v.ToSmartString(DataType.AREA, "{2}[", "]{2}"), f_y.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Result.ToSmartString(DataType.INTERNAL_FORCE, "{2}[", "]{2}")
                    }, "Eq. 6.18", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*({8}/(3){1}1/2{1})/{9} = {10}*({11}/(3){1}1/2{1})/{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(14),
                        NomenclatureHSSMitredKnee.DisplayName(15), NomenclatureHSSMitredKnee.DisplayName(8), NomenclatureHSSMitredKnee.DisplayName(12),
                        A_v.ToSmartString(DataType.AREA, "{2}[", "]{2}"), f_y.ToSmartString(DataType.STRESS, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Result.ToSmartString(DataType.INTERNAL_FORCE, "{2}[", "]{2}")
                    }, "Eq. 6.18", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double A_v, double f_y, double gamma_M0)
        {
            // Example: A_v 1000, f_y 355 and gamma_M0 1.0 give 1000 * 204.96 ≈ 204959. TimesFactor
            // 2 doubles that to about 409919.
            double result = TimesFactor * (A_v * (f_y / Math.Sqrt(3)) / gamma_M0);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_v, f_y, gamma_M0, result);
            return result;
        }

        public static double Calc(double A_v, double f_y, double gamma_M0)
        {
            double result = A_v * (f_y / Math.Sqrt(3)) / gamma_M0;
            // The no-factor overload logs with a factor of 1 and leaves the choice of template to
            // MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, A_v, f_y, gamma_M0, result);
            return result;
        }
    }
}

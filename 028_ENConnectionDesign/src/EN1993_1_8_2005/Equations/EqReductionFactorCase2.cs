/*
 * Computes the shear interaction reduction factor for the middle range of beta by interpolating
 * from omega_1, optionally scaled by a multiplier, and logs the equation when logging is active.
 * Each Calc overload evaluates the formula and then passes omega_1, beta and the result to the
 * private WriteToLog. The overload without a factor logs with a factor of 1. Nothing here checks
 * beta, so the caller chooses when this case applies.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Reduction factor for interaction with shear, 0.5 < beta < 1: omega = omega_1 + 2(1 - beta)(1 - omega_1).
    /// </summary>
    public class EqReductionFactorCase2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double omega_1, double beta, double Result)
        {
            // omega_1 appears twice in the formula, so both texts reuse its placeholder: 8 and 10
            // in the factor form, 7 and 9 in the plain form. Changing one occurrence without the
            // other would print a mismatched equation.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8} + 2.0*(1.0 - {9})*(1.0 - {8})) = {7} * ({10} + 2.0*(1.0 - {11})*(1.0 - {10})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(69), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(170), NomenclatureBEP.DisplayName(173), omega_1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), beta.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 6.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} + 2.0*(1.0 - {8})*(1.0 - {7}) = {9} + 2.0*(1.0 - {10})*(1.0 - {9}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(69), 
                        NomenclatureBEP.DisplayName(170), NomenclatureBEP.DisplayName(173), omega_1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), beta.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 6.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The formula moves linearly between the cases on either side. At beta = 0.5 it gives
        /// exactly 1, matching the constant case, and at beta = 1 it gives omega_1. With omega_1 =
        /// 1 the result is 1 for any beta.
        /// </summary>
        public static double Calc(double TimesFactor, double omega_1, double beta)
        {
            // For example, omega_1 = 0.8 and beta = 0.75 give 0.8 + 2*0.25*0.2 = 0.9.
            double result = TimesFactor * (omega_1 + 2.0 * (1.0 - beta) * (1.0 - omega_1));
            if (IsLogginActive()) WriteToLog(TimesFactor, omega_1, beta, result);
            return result;
        }

        /// <summary>
        /// Gives the same value as the factor overload with a factor of 1; for example, omega_1 =
        /// 0.6 and beta = 0.9 give 0.6 + 2*0.1*0.4 = 0.68.
        /// </summary>
        public static double Calc(double omega_1, double beta)
        {
            double result = omega_1 + 2.0 * (1.0 - beta) * (1.0 - omega_1);
            if (IsLogginActive()) WriteToLog(1, omega_1, beta, result);
            return result;
        }
    }
}

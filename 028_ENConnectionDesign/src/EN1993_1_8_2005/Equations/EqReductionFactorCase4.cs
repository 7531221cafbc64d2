/*
 * Computes omega by linear interpolation between omega_1 and omega_2 using beta, optionally
 * multiplied by TimesFactor, and logs the substituted formula when logging is active. The
 * expression is evaluated before WriteToLog is called, so the returned value does not depend on
 * logging. At beta = 1 the formula gives omega_1 and at beta = 2 it gives omega_2, the values of
 * the Case3 and Case5 classes.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Reduction factor for interaction with shear, 1 < beta < 2: omega = omega_1 + (beta - 1)(omega_2 - omega_1).
    /// </summary>
    public class EqReductionFactorCase4 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double omega_1, double beta, double omega_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each symbol fills a fixed index that the template reuses: {8}, {9} and {10} are
                // the symbols for omega_1, beta and omega_2, and {8} appears twice. {11}, {12} and
                // {13} are their values and {14} is the result.
                AddEquationToLog(
                    "{6} = {7} * ({8} + ({9} - 1.0)*({10} - {8})) = {7} * ({11} + ({12} - 1.0)*({13} - {11})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(69), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(170), NomenclatureBEP.DisplayName(173), NomenclatureBEP.DisplayName(135), omega_1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), beta.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), omega_2.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 6.3", EQuationPriority.Low);
            }
            else
            {
                // This is the same formula with the multiplier entry removed, so every index from
                // the symbols on is one lower than in the branch above.
                AddEquationToLog(
                    "{6} = {7} + ({8} - 1.0)*({9} - {7}) = {10} + ({11} - 1.0)*({12} - {10}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(69), 
                        NomenclatureBEP.DisplayName(170), NomenclatureBEP.DisplayName(173), NomenclatureBEP.DisplayName(135), omega_1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), beta.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), omega_2.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 6.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// beta is not clamped to the 1 to 2 range, so values outside it extrapolate. For example,
        /// beta = 3 with omega_1 = 0.8 and omega_2 = 0.6 gives 0.8 + 2 * (-0.2) = 0.4.
        /// </summary>
        public static double Calc(double TimesFactor, double omega_1, double beta, double omega_2)
        {
            // For example, omega_1 = 0.8, beta = 1.5 and omega_2 = 0.6 give 0.8 - 0.1 = 0.7.
            double result = TimesFactor * (omega_1 + (beta - 1.0) * (omega_2 - omega_1));
            // Logging runs only after the value is fixed, so turning it on or off cannot change
            // the result.
            if (IsLogginActive()) WriteToLog(TimesFactor, omega_1, beta, omega_2, result);
            return result;
        }

        public static double Calc(double omega_1, double beta, double omega_2)
        {
            // For example, omega_1 = 0.9, beta = 1.25 and omega_2 = 0.5 give 0.9 + 0.25 * (-0.4) =
            // 0.8.
            double result = omega_1 + (beta - 1.0) * (omega_2 - omega_1);
            // 1 is passed as the multiplier because this overload does not scale the result.
            if (IsLogginActive()) WriteToLog(1, omega_1, beta, omega_2, result);
            return result;
        }
    }
}

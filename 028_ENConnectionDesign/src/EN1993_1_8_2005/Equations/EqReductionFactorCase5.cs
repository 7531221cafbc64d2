/*
 * Computes the reduction factor omega for the case where it equals omega_2, optionally multiplied
 * by TimesFactor, and logs the step when logging is active. It mirrors EqReductionFactorCase3 but
 * takes omega_2. Calc computes the value first and then calls WriteToLog, which chooses between a
 * template with the multiplier and one without it.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Reduction factor for interaction with shear, beta = 2: omega = omega_2.
    /// </summary>
    public class EqReductionFactorCase5 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double omega_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the omega symbol and {7} the multiplier; {8} is the omega_2 symbol and
                // {9} its value. The result sits in {10}, between two copies of the sixth fixed
                // marker.
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(69), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(135), omega_2.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 6.3", EQuationPriority.Low);
            }
            else
            {
                // With the multiplier left out, the omega_2 symbol, its value and the result move
                // down to {7}, {8} and {9}.
                AddEquationToLog(
                    "{6} = {7} = {8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(69), 
                        NomenclatureBEP.DisplayName(135), omega_2.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 6.3", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double omega_2)
        {
            // Equals omega_2.
            double result = TimesFactor * (omega_2);
            if (IsLogginActive()) WriteToLog(TimesFactor, omega_2, result);
            return result;
        }

        public static double Calc(double omega_2)
        {
            // omega_2 is returned unchanged; for example, 0.6 gives 0.6.
            double result = omega_2;
            // 1 is passed as the multiplier to match the unscaled result.
            if (IsLogginActive()) WriteToLog(1, omega_2, result);
            return result;
        }
    }
}

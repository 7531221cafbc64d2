/*
 * Computes the reduction factor omega for the case where it equals omega_1, optionally multiplied
 * by TimesFactor, and records the step in the equation log when logging is active. Each Calc
 * overload fixes its result before WriteToLog runs, so logging never changes the returned value.
 * WriteToLog picks one of two templates, depending on whether the multiplier is to be shown.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Reduction factor for interaction with shear, beta = 1: omega = omega_1.
    /// </summary>
    public class EqReductionFactorCase3 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double omega_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders index into the array. The first six entries are fixed markers, {6}
                // is the symbol being defined and {7} the multiplier, followed by the omega_1
                // symbol, its value and the result. Adding an entry shifts every later index.
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(69), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(170), omega_1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 6.3", EQuationPriority.Low);
            }
            else
            {
                // Without the multiplier the array is one entry shorter, so the omega_1 symbol,
                // its value and the result move down to {7}, {8} and {9}.
                AddEquationToLog(
                    "{6} = {7} = {8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(69), 
                        NomenclatureBEP.DisplayName(170), omega_1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Table 6.3", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double omega_1)
        {
            // Equals omega_1.
            double result = TimesFactor * (omega_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, omega_1, result);
            return result;
        }

        public static double Calc(double omega_1)
        {
            // The value passes through unchanged; for example, omega_1 = 0.85 returns 0.85.
            double result = omega_1;
            // 1 is passed as the multiplier because this result is not scaled.
            if (IsLogginActive()) WriteToLog(1, omega_1, result);
            return result;
        }
    }
}

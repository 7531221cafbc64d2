/*
 * Computes the shell spalling factor, which rises linearly with embedment depth until it reaches
 * the cap of 1, with an optional multiplier. It records the substituted equation when logging is
 * active. Both Calc overloads compute before logging, and WriteToLog picks the template with or
 * without the multiplier.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;
    using Bentley.Structural.Units;

    /// <summary>
    /// Shell spalling factor, psi_re,N = 0.5 + h_ef/200 mm, at most 1.
    /// </summary>
    public class EqFastenerTensionShellSpallingFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In both templates the 200 mm divisor appears as fixed text rather than as a
                // formatted value, while h_ef and the result come from the array.
                AddEquationToLog(
                    "{6} = {7} * (min(0.5 + {8}/200 {2}[mm]{2}, 1.0)) = {7} * (min(0.5 + {9}/200 {2}[mm]{2}, 1.0)) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(178), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(47), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Eq. 7.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(0.5 + {7}/200 {2}[mm]{2}, 1.0) = min(0.5 + {8}/200 {2}[mm]{2}, 1.0) = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(178), 
                        NomenclatureFasteners.DisplayName(47), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Eq. 7.5", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double h_ef)
        {
            // h_ef is turned into millimetres through the active unit system; h_ef = 60 mm gives 0.8, 100 mm or more gives 1.
            double result = TimesFactor * (Math.Min(0.5 + h_ef / (200.0 * GlobalUnitSystem.Length.mm), 1.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, h_ef, result);
            return result;
        }

        public static double Calc(double h_ef)
        {
            // The factor starts at 0.5 for h_ef = 0 and grows by 0.1 for every 20 mm, so h_ef = 40
            // mm gives 0.7. Negative depths give values below 0.5, because only the upper end is
            // capped.
            double result = Math.Min(0.5 + h_ef / (200.0 * GlobalUnitSystem.Length.mm), 1.0);
            if (IsLogginActive()) WriteToLog(1, h_ef, result);
            return result;
        }
    }
}

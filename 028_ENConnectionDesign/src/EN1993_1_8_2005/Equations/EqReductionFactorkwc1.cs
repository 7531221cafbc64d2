/*
 * Returns the column web stress reduction factor k_wc = 1.0 for the low stress case, optionally
 * multiplied by TimesFactor, and logs it when logging is active. No stresses are passed in, so the
 * condition in the summary is not tested here. Calc fixes the value before WriteToLog picks the
 * template with or without the multiplier.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Reduction factor for the longitudinal compressive stress in the column web, k_wc = 1 when sigma_com,Ed <= 0.7 f_y,wc.
    /// </summary>
    public class EqReductionFactorkwc1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the k_wc symbol and {7} the multiplier; the result fills {8}.
                AddEquationToLog(
                    "{6} = {7} * (1.0) = {5}{8}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1046), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Cl. 6.2.6.2(2)", EQuationPriority.Low);
            }
            else
            {
                // Only the symbol is substituted here, so the array ends at index 6.
                AddEquationToLog(
                    "{6} = 1.0",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1046)
                    }, "pt.1-8 Cl. 6.2.6.2(2)", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor)
        {
            // No reduction at low web stress.
            double result = TimesFactor * (1.0);
            // The value is set before logging, so logging cannot change it.
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        public static double Calc()
        {
            // The result is always exactly 1.0.
            double result = 1.0;
            // 1 is passed as the multiplier to match the unscaled result.
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }
    }
}

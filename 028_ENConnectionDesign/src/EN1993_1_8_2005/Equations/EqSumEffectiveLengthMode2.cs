/*
 * Returns the non-circular summed effective length as the mode 2 length, optionally multiplied by
 * TimesFactor, and logs it when logging is active. Unlike EqSumEffectiveLengthMode1, there is no
 * comparison with the circular sum, so the input passes straight through. Calc fixes the value
 * before WriteToLog picks the template with or without the multiplier.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Effective length for mode 2 of a T-stub: the non-circular sum.
    /// </summary>
    public class EqSumEffectiveLengthMode2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Suml_eff_nc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the mode 2 symbol and {7} the multiplier; {8} is the non-circular symbol,
                // {9} its value and {10} the result.
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(177), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(174), Suml_eff_nc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.2", EQuationPriority.Low);
            }
            else
            {
                // Without the multiplier, the symbol, value and result move to {7}, {8} and {9}.
                AddEquationToLog(
                    "{6} = {7} = {8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(177), 
                        NomenclatureBEP.DisplayName(174), Suml_eff_nc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.2", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double Suml_eff_nc)
        {
            // Equals the non-circular sum.
            double result = TimesFactor * (Suml_eff_nc);
            if (IsLogginActive()) WriteToLog(TimesFactor, Suml_eff_nc, result);
            return result;
        }

        public static double Calc(double Suml_eff_nc)
        {
            // For example, 300 returns 300, where EqSumEffectiveLengthMode1 would return 251 if
            // the circular sum were 251.
            double result = Suml_eff_nc;
            // 1 is passed as the multiplier to match the unscaled result.
            if (IsLogginActive()) WriteToLog(1, Suml_eff_nc, result);
            return result;
        }
    }
}

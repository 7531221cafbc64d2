/*
 * Takes the smaller of the non-circular and circular summed effective lengths, optionally
 * multiplied by TimesFactor, and logs the min expression with both candidates when logging is
 * active. The multiplier is applied after the minimum is taken, not to each candidate. Calc fixes
 * the value before WriteToLog runs.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Effective length for mode 1 of a T-stub: the smaller of the non-circular and the circular sums.
    /// </summary>
    public class EqSumEffectiveLengthMode1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Suml_eff_nc, double Suml_eff_cp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the symbols for the two candidates and {10} and {11} their
                // values. Showing min(...) records both compared lengths as well as the winner,
                // which goes in {12}.
                AddEquationToLog(
                    "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(176), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(174), NomenclatureBEP.DisplayName(175), Suml_eff_nc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Suml_eff_cp.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.2", EQuationPriority.Low);
            }
            else
            {
                // With the multiplier removed, the indices shift down by one.
                AddEquationToLog(
                    "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(176), 
                        NomenclatureBEP.DisplayName(174), NomenclatureBEP.DisplayName(175), Suml_eff_nc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Suml_eff_cp.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Table 6.2", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double Suml_eff_nc, double Suml_eff_cp)
        {
            // For example, 300 and 251 give 251.
            double result = TimesFactor * (Math.Min(Suml_eff_nc, Suml_eff_cp));
            if (IsLogginActive()) WriteToLog(TimesFactor, Suml_eff_nc, Suml_eff_cp, result);
            return result;
        }

        public static double Calc(double Suml_eff_nc, double Suml_eff_cp)
        {
            // If the two lengths are equal, that value is returned. If either is NaN, Math.Min
            // returns NaN.
            double result = Math.Min(Suml_eff_nc, Suml_eff_cp);
            // 1 is passed as the multiplier because the minimum is not scaled.
            if (IsLogginActive()) WriteToLog(1, Suml_eff_nc, Suml_eff_cp, result);
            return result;
        }
    }
}

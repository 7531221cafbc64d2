/*
 * Computes the column web stress reduction factor k_wc from the compressive stress and the web
 * yield strength, optionally multiplied by TimesFactor, and logs both stresses with their units
 * when logging is active. Only the ratio of the two stresses is used, so they must be in the same
 * unit. At sigma_comEd = 0.7 f_ywc the formula gives 1.0, the value of EqReductionFactorkwc1.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Reduction factor for the longitudinal compressive stress in the column web, k_wc = 1.7 - sigma_com,Ed/f_y,wc.
    /// </summary>
    public class EqReductionFactorkwc2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double sigma_comEd, double f_ywc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the stress symbols and {10} and {11} their values. The stresses
                // are formatted as Stress with the {2} bracket arguments, while the multiplier and
                // the result are formatted as ratios.
                AddEquationToLog(
                    "{6} = {7} * (1.7 - {8}/{9}) = {7} * (1.7 - {10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1046), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1047), Nomenclature.DisplayName(1048), sigma_comEd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Cl. 6.2.6.2(2)", EQuationPriority.Low);
            }
            else
            {
                // With the multiplier removed, every index from the stress symbols on is one
                // lower.
                AddEquationToLog(
                    "{6} = 1.7 - {7}/{8} = 1.7 - {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1046), 
                        Nomenclature.DisplayName(1047), Nomenclature.DisplayName(1048), sigma_comEd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Cl. 6.2.6.2(2)", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The result falls as the stress rises: sigma_comEd equal to f_ywc gives 0.7. The
        /// expression is not capped, so 0.5 f_ywc gives 1.2.
        /// </summary>
        public static double Calc(double TimesFactor, double sigma_comEd, double f_ywc)
        {
            // For example, 284 over 355 gives 0.9.
            double result = TimesFactor * (1.7 - sigma_comEd / f_ywc);
            if (IsLogginActive()) WriteToLog(TimesFactor, sigma_comEd, f_ywc, result);
            return result;
        }

        public static double Calc(double sigma_comEd, double f_ywc)
        {
            // If f_ywc is zero, a positive sigma_comEd gives negative infinity and a zero
            // sigma_comEd gives NaN.
            double result = 1.7 - sigma_comEd / f_ywc;
            // 1 is passed as the multiplier because this result is not scaled.
            if (IsLogginActive()) WriteToLog(1, sigma_comEd, f_ywc, result);
            return result;
        }
    }
}

/*
 * Computes the column web plate slenderness from the effective web width, web depth, web yield
 * strength, elastic modulus and web thickness, optionally scaled by a multiplier, and logs the
 * substituted equation when logging is on. Each Calc overload evaluates the formula, then passes
 * every input plus the result to the private WriteToLog, which writes the symbol names followed by
 * the formatted values. The result has no dimension, so it is formatted as a ratio, while lengths
 * and stresses keep their own formats.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Plate slenderness of the column web, lambda_p = 0.932 (b_eff,c,wc d_wc f_y,wc / (E t_wc^2))^0.5.
    /// </summary>
    public class EqAdditionalValueToCalcPlateBucklingReductionFactor : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_effcwc, double d_wc, double f_ywc, double E, double t_wc, double Result)
        {
            // Both texts keep the fixed tokens at indexes 0 to 5, so symbol names start at 6. The
            // factor branch inserts the multiplier at 7, which shifts every later index up by one;
            // the two format strings must be kept in step with their arrays when either is edited.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.932*({8}*{9}*{10}/({11}*{12}{1}2.0{1})){1}0.5{1}) = {7} * (0.932*({13}*{14}*{15}/({16}*{17}{1}2.0{1})){1}0.5{1}) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(778), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(44), Nomenclature.DisplayName(1049), Nomenclature.DisplayName(1048), Nomenclature.DisplayName(111), Nomenclature.DisplayName(470), b_effcwc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Eq. 6.13c", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.932*({7}*{8}*{9}/({10}*{11}{1}2.0{1})){1}0.5{1} = 0.932*({12}*{13}*{14}/({15}*{16}{1}2.0{1})){1}0.5{1} = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(778), 
                        Nomenclature.DisplayName(44), Nomenclature.DisplayName(1049), Nomenclature.DisplayName(1048), Nomenclature.DisplayName(111), Nomenclature.DisplayName(470), b_effcwc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), f_ywc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-8 Eq. 6.13c", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Units must be consistent, for example mm with N/mm², so the quantity under the root has
        /// no dimension. A negative quantity under the root gives NaN, and a zero E or t_wc gives
        /// infinity; neither case throws, and the value is returned and logged as it is.
        /// </summary>
        public static double Calc(double TimesFactor, double b_effcwc, double d_wc, double f_ywc, double E, double t_wc)
        {
            // For example, 250 * 300 * 355 / (210000 * 100) gives 1.268, whose root times 0.932 is 1.049.
            double result = TimesFactor * (0.932 * Math.Sqrt(b_effcwc * d_wc * f_ywc / (E * Math.Pow(t_wc, 2.0))));
            if (IsLogginActive()) WriteToLog(TimesFactor, b_effcwc, d_wc, f_ywc, E, t_wc, result);
            return result;
        }

        public static double Calc(double b_effcwc, double d_wc, double f_ywc, double E, double t_wc)
        {
            // Gives the factor overload's value with a factor of 1. Because t_wc is squared under
            // the root, doubling t_wc halves the result, for example from 1.049 to 0.525.
            double result = 0.932 * Math.Sqrt(b_effcwc * d_wc * f_ywc / (E * Math.Pow(t_wc, 2.0)));
            if (IsLogginActive()) WriteToLog(1, b_effcwc, d_wc, f_ywc, E, t_wc, result);
            return result;
        }
    }
}

/*
 * Computes the chord-face resistance of a rectangular chord loaded through a longitudinal plate.
 * The chord stress factor k_m comes from the compression or tension k_m equation. The result then
 * feeds the in-plane moment equation. Both overloads share one expression, and the logging
 * templates reuse the t_1/b_0 slots in the numerator and the denominator.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Chord face resistance of a rectangular chord with a longitudinal plate, k_m f_y0 t_0^2 (2 h_1/b_0 + 4 (1 - t_1/b_0)^0.5) / (1 - t_1/b_0) / gamma_M5.
    /// </summary>
    public class EqHSSRectChordFaceFailureNormal : EqEquation
    {
        /// <summary>
        /// {12} and {13}, or {19} and {20} in the factor template, each appear more than once,
        /// because b_0 and t_1 occur in several places in the formula.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_m, double f_y0, double t_0, double h_1, double b_0, double t_1, double gamma_M5, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}{1}2.0{1}*(2.0*{11}/{12} + 4.0*(1.0 - {13}/{12}){1}0.5{1})/(1.0 - {13}/{12})/{14}) = {7} * ({15}*{16}*{17}{1}2.0{1}*(2.0*{18}/{19} + 4.0*(1.0 - {20}/{19}){1}0.5{1})/(1.0 - {20}/{19})/{21}) = {5}{22}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1032), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1028), Nomenclature.DisplayName(1019), Nomenclature.DisplayName(1030), Nomenclature.DisplayName(1033), Nomenclature.DisplayName(1035), Nomenclature.DisplayName(1036), Nomenclature.DisplayName(1031), k_m.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), h_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), gamma_M5.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Table 7.13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}{1}2.0{1}*(2.0*{10}/{11} + 4.0*(1.0 - {12}/{11}){1}0.5{1})/(1.0 - {12}/{11})/{13} = {14}*{15}*{16}{1}2.0{1}*(2.0*{17}/{18} + 4.0*(1.0 - {19}/{18}){1}0.5{1})/(1.0 - {19}/{18})/{20} = {5}{21}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1032), 
                        Nomenclature.DisplayName(1028), Nomenclature.DisplayName(1019), Nomenclature.DisplayName(1030), Nomenclature.DisplayName(1033), Nomenclature.DisplayName(1035), Nomenclature.DisplayName(1036), Nomenclature.DisplayName(1031), k_m.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), h_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), gamma_M5.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Table 7.13", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// With beta = t_1 / b_0, the result is k_m f_y0 t_0^2 (2 h_1/b_0 + 4 sqrt(1 - beta)) / (1
        /// - beta) / gamma_M5. The worked figure works out to about 220.4 kN. t_1 equal to b_0
        /// divides by zero. t_1 greater than b_0 makes Math.Sqrt return NaN, so the result is NaN.
        /// </summary>
        public static double Calc(double TimesFactor, double k_m, double f_y0, double t_0, double h_1, double b_0, double t_1, double gamma_M5)
        {
            // For example, k_m = 1, f_y0 = 355, t_0 = 10, h_1 = 200, b_0 = 200, t_1 = 10 and gamma_M5 = 1 give 35500 * (2 + 3.899) / 0.95 = 220500 N.
            double result = TimesFactor * (k_m * f_y0 * Math.Pow(t_0, 2.0) * (2.0 * h_1 / b_0 + 4.0 * Math.Sqrt(1.0 - t_1 / b_0)) / (1.0 - t_1 / b_0) / gamma_M5);
            if (IsLogginActive()) WriteToLog(TimesFactor, k_m, f_y0, t_0, h_1, b_0, t_1, gamma_M5, result);
            return result;
        }

        /// <summary>
        /// Same expression without scaling; 1 is passed to WriteToLog.
        /// </summary>
        public static double Calc(double k_m, double f_y0, double t_0, double h_1, double b_0, double t_1, double gamma_M5)
        {
            double result = k_m * f_y0 * Math.Pow(t_0, 2.0) * (2.0 * h_1 / b_0 + 4.0 * Math.Sqrt(1.0 - t_1 / b_0)) / (1.0 - t_1 / b_0) / gamma_M5;
            if (IsLogginActive()) WriteToLog(1, k_m, f_y0, t_0, h_1, b_0, t_1, gamma_M5, result);
            return result;
        }
    }
}

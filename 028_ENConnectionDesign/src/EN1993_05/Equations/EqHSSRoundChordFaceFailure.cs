/*
 * Computes a chord face resistance from the stress factor k_p, the yield strength, the chord wall
 * thickness squared, eta and the partial factor, and logs the substitution when logging is active.
 * Its k_p input is logged under the display name that EqHSSRoundChordFaceKpComp and
 * EqHSSRoundChordFaceKpTens use for their results. Its result is logged under the display name
 * that EqHSSRoundChordFaceFailureBending multiplies by a lever arm. Any change to the arithmetic
 * must be made in both Calc overloads and in both log templates.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Chord face resistance of a circular chord with a longitudinal plate, 5 k_p f_y0 t_0^2 (1 + 0.25 eta) / gamma_M5.
    /// </summary>
    public class EqHSSRoundChordFaceFailure : EqEquation
    {
        /// <summary>
        /// The two templates write the same formula, once wrapped by the factor and once without
        /// it. The array indices from {7} onward are one higher in the factor branch. The result is
        /// formatted as a force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_p, double f_y0, double t_0, double eta, double gamma_M5, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (5.0*{8}*{9}*{10}{1}2.0{1}*(1.0 + 0.25*{11})/{12}) = {7} * (5.0*{13}*{14}*{15}{1}2.0{1}*(1.0 + 0.25*{16})/{17}) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1032), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1029), Nomenclature.DisplayName(1019), Nomenclature.DisplayName(1030), Nomenclature.DisplayName(812), Nomenclature.DisplayName(1031), k_p.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), eta.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), gamma_M5.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Table 7.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 5.0*{7}*{8}*{9}{1}2.0{1}*(1.0 + 0.25*{10})/{11} = 5.0*{12}*{13}*{14}{1}2.0{1}*(1.0 + 0.25*{15})/{16} = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1032), 
                        Nomenclature.DisplayName(1029), Nomenclature.DisplayName(1019), Nomenclature.DisplayName(1030), Nomenclature.DisplayName(812), Nomenclature.DisplayName(1031), k_p.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), eta.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), gamma_M5.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Table 7.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor multiplies the whole expression, after the division by gamma_M5. With the
        /// example inputs, a factor of 0.5 returns 110937.5 N.
        /// </summary>
        public static double Calc(double TimesFactor, double k_p, double f_y0, double t_0, double eta, double gamma_M5)
        {
            // For example, k_p = 1, f_y0 = 355, t_0 = 10, eta = 1 and gamma_M5 = 1 give 221875 N.
            double result = TimesFactor * (5.0 * k_p * f_y0 * Math.Pow(t_0, 2.0) * (1.0 + 0.25 * eta) / gamma_M5);
            if (IsLogginActive()) WriteToLog(TimesFactor, k_p, f_y0, t_0, eta, gamma_M5, result);
            return result;
        }

        /// <summary>
        /// Thickness enters squared, so raising t_0 from 10 to 20 with the other example inputs
        /// gives 887500 N. An eta of 0 leaves the bracket at 1 and the result at 177500 N. A
        /// gamma_M5 of zero gives infinity, and nothing is clamped, so a negative k_p gives a
        /// negative resistance.
        /// </summary>
        public static double Calc(double k_p, double f_y0, double t_0, double eta, double gamma_M5)
        {
            double result = 5.0 * k_p * f_y0 * Math.Pow(t_0, 2.0) * (1.0 + 0.25 * eta) / gamma_M5;
            if (IsLogginActive()) WriteToLog(1, k_p, f_y0, t_0, eta, gamma_M5, result);
            return result;
        }
    }
}

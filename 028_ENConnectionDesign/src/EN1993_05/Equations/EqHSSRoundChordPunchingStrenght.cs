/*
 * Computes a punching shear resistance per unit length from the chord wall thickness, the yield
 * strength divided by the square root of 3, and a partial factor, optionally scaled by a factor,
 * and logs it when logging is active. The result is formatted as force per length, the same as the
 * demand from EqHSSRoundChordPunchingDemand.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Punching shear resistance of the chord wall per unit length, 2 t_0 (f_y0/3^0.5) / gamma_M5.
    /// </summary>
    public class EqHSSRoundChordPunchingStrenght : EqEquation
    {
        /// <summary>
        /// The templates spell out the constants 2.0, 3.0 and 0.5 next to the symbols. Keep them in
        /// step with the Math.Sqrt(3.0) expression in Calc, and remember that the indices in the
        /// factor branch run one higher than in the plain branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_0, double f_y0, double gamma_M5, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (2.0*{8}*({9}/3.0{1}0.5{1})/{10}) = {7} * (2.0*{11}*({12}/3.0{1}0.5{1})/{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1038), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1030), Nomenclature.DisplayName(1019), Nomenclature.DisplayName(1031), t_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M5.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "pt.1-8 Table 7.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 2.0*{7}*({8}/3.0{1}0.5{1})/{9} = 2.0*{10}*({11}/3.0{1}0.5{1})/{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1038), 
                        Nomenclature.DisplayName(1030), Nomenclature.DisplayName(1019), Nomenclature.DisplayName(1031), t_0.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M5.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "pt.1-8 Table 7.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales the whole resistance, after the division by gamma_M5.
        /// </summary>
        public static double Calc(double TimesFactor, double t_0, double f_y0, double gamma_M5)
        {
            // For example, t_0 = 10 and f_y0 = 355 give 4099 N/mm.
            double result = TimesFactor * (2.0 * t_0 * (f_y0 / Math.Sqrt(3.0)) / gamma_M5);
            if (IsLogginActive()) WriteToLog(TimesFactor, t_0, f_y0, gamma_M5, result);
            return result;
        }

        /// <summary>
        /// The result is linear in t_0 and f_y0 and inversely proportional to gamma_M5. With
        /// gamma_M5 = 1.25, the example drops from 4099 to about 3279 N/mm. A gamma_M5 of zero
        /// gives infinity.
        /// </summary>
        public static double Calc(double t_0, double f_y0, double gamma_M5)
        {
            double result = 2.0 * t_0 * (f_y0 / Math.Sqrt(3.0)) / gamma_M5;
            if (IsLogginActive()) WriteToLog(1, t_0, f_y0, gamma_M5, result);
            return result;
        }
    }
}

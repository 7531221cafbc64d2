/*
 * Computes the buckling resistance of a compression stiffener as chi times effective area times
 * yield strength, divided by gamma_M1 and optionally scaled by TimesFactor. Calc returns the value
 * and, only while logging is active, calls WriteToLog. WriteToLog selects the factored or plain
 * template through MustApplyTimesFactor, and the overload without a factor passes 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Buckling resistance of the stiffener, chi A_s,eff f_y / gamma_M1.
    /// </summary>
    public class EqCompressionStiffenerBucklingResistance : EqEquation
    {
        /// <summary>
        /// chi and gamma_M1 are formatted as bare ratios, while the area, stress and force values
        /// are wrapped with the token at index 2. The factored template places the factor at index
        /// 7, so its other indices run one higher than in the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double chi, double A_seff, double f_y, double gamma_M1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1009), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1007), Nomenclature.DisplayName(1008), Nomenclature.DisplayName(974), Nomenclature.DisplayName(213), chi.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), A_seff.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-1 Eq. 6.47", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1009), 
                        Nomenclature.DisplayName(1007), Nomenclature.DisplayName(1008), Nomenclature.DisplayName(974), Nomenclature.DisplayName(213), chi.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), A_seff.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-1 Eq. 6.47", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double chi, double A_seff, double f_y, double gamma_M1)
        {
            // For example, 0.54 * 5000 mm2 * 355 / 1.0 = 958.5 kN.
            double result = TimesFactor * (chi * A_seff * f_y / gamma_M1);
            if (IsLogginActive()) WriteToLog(TimesFactor, chi, A_seff, f_y, gamma_M1, result);
            return result;
        }

        public static double Calc(double chi, double A_seff, double f_y, double gamma_M1)
        {
            double result = chi * A_seff * f_y / gamma_M1;
            if (IsLogginActive()) WriteToLog(1, chi, A_seff, f_y, gamma_M1, result);
            return result;
        }
    }
}

/*
 * Computes the stiffener's cross-section resistance as A_s,eff times f_y over gamma_M0, optionally
 * scaled by a factor, and records the substituted equation when logging is on. Its area input is
 * logged under the same display-name key that the effective-area equation uses for its result.
 * Both Calc overloads compute first and then pass the same numbers to WriteToLog, so the logged
 * result is always the returned one.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Cross-section resistance of the stiffener, A_s,eff f_y / gamma_M0.
    /// </summary>
    public class EqCompressionStiffenerCrossSectionalResistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double A_seff, double f_y, double gamma_M0, double Result)
        {
            // MustApplyTimesFactor picks the template. The scaled template puts the factor at slot
            // {7}, which moves every later slot up by one compared with the unscaled template, so
            // adding an argument means renumbering both.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1010), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1008), Nomenclature.DisplayName(974), Nomenclature.DisplayName(212), A_seff.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-1 Eq. 6.10", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1010), 
                        Nomenclature.DisplayName(1008), Nomenclature.DisplayName(974), Nomenclature.DisplayName(212), A_seff.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-1 Eq. 6.10", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Divides by gamma_M0 with no check, so a zero factor yields infinity or NaN rather than
        /// an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double A_seff, double f_y, double gamma_M0)
        {
            // For example, 5000 mm2 * 355 / 1.0 = 1775 kN.
            double result = TimesFactor * (A_seff * f_y / gamma_M0);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_seff, f_y, gamma_M0, result);
            return result;
        }

        public static double Calc(double A_seff, double f_y, double gamma_M0)
        {
            double result = A_seff * f_y / gamma_M0;
            // Logs a factor of 1 so that this overload reuses the same WriteToLog path as the
            // scaled one.
            if (IsLogginActive()) WriteToLog(1, A_seff, f_y, gamma_M0, result);
            return result;
        }
    }
}

/*
 * Divides the characteristic steel tension resistance by its partial factor to get the design
 * value, and logs the equation when logging is on. The result symbol's log entry cites the
 * characteristic resistance symbol, tying it to the steel characteristic-resistance equation. The
 * TimesFactor overload scales the quotient, and the plain overload logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design resistance to steel failure in tension, N_Rd,s = N_Rk,s / gamma_Ms.
    /// </summary>
    public class EqFastenerTensionSteelFailureDesignResistance : EqEquation
    {
        /// <summary>
        /// The factor template repeats {7} so that TimesFactor appears in both the symbolic and the
        /// substituted form.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Rks, double gamma_Ms, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(213), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(217), NomenclatureFasteners.DisplayName(44), N_Rks.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Ms.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(213), 
                        NomenclatureFasteners.DisplayName(217), NomenclatureFasteners.DisplayName(44), N_Rks.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_Ms.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 4.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The quotient is formed first, then scaled. A zero gamma_Ms is not checked and gives
        /// infinity for a positive N_Rks.
        /// </summary>
        public static double Calc(double TimesFactor, double N_Rks, double gamma_Ms)
        {
            // For example, 196 kN and 1.4 give 140 kN.
            double result = TimesFactor * (N_Rks / gamma_Ms);
            if (IsLogginActive()) WriteToLog(TimesFactor, N_Rks, gamma_Ms, result);
            return result;
        }

        /// <summary>
        /// Unscaled division; 1 is logged as the factor.
        /// </summary>
        public static double Calc(double N_Rks, double gamma_Ms)
        {
            double result = N_Rks / gamma_Ms;
            if (IsLogginActive()) WriteToLog(1, N_Rks, gamma_Ms, result);
            return result;
        }
    }
}

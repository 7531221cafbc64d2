/*
 * Computes a fastener's characteristic steel tension resistance as stressed area times ultimate
 * strength, and logs the worked equation while logging is on. The result is the input to the steel
 * design-resistance equation. The TimesFactor overload scales the product, and the plain overload
 * logs with a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Characteristic resistance of a fastener to steel failure in tension, N_Rk,s = A_s f_uk.
    /// </summary>
    public class EqFastenerTensionSteelFailureCharacteristicResistance : EqEquation
    {
        /// <summary>
        /// Area, stress and force each use their own DataType, so units shown in the log follow the
        /// kind of quantity rather than the raw number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_s, double f_uk, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(217), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(6), NomenclatureFasteners.DisplayName(38), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.1.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(217), 
                        NomenclatureFasteners.DisplayName(6), NomenclatureFasteners.DisplayName(38), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.1.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The result is in the units of A_s times f_uk, so mm2 and N/mm2 give newtons. No sign or
        /// range check is made, and a negative area or strength passes straight through.
        /// </summary>
        public static double Calc(double TimesFactor, double A_s, double f_uk)
        {
            // For example, 245 mm2 * 800 N/mm2 = 196 kN.
            double result = TimesFactor * (A_s * f_uk);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_s, f_uk, result);
            return result;
        }

        /// <summary>
        /// Same product with no scaling applied.
        /// </summary>
        public static double Calc(double A_s, double f_uk)
        {
            double result = A_s * f_uk;
            if (IsLogginActive()) WriteToLog(1, A_s, f_uk, result);
            return result;
        }
    }
}

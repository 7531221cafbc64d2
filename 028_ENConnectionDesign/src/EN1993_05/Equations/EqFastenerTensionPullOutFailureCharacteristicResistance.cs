/*
 * Computes the characteristic pull-out resistance as the product of a coefficient, the head
 * bearing area and the concrete strength, optionally scaled by a multiplier. It logs the
 * substituted equation when logging is active. Each overload computes before logging, and the
 * unscaled one passes 1 to WriteToLog.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Characteristic resistance to pull-out of a headed fastener, N_Rk,p = k_2 * A_h * f_ck.
    /// </summary>
    public class EqFastenerTensionPullOutFailureCharacteristicResistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double k_1, double A_h, double f_ck, double Result)
        {
            // After the six fixed slots, both templates take the result symbol, the three operand
            // names, the coefficient as a ratio, the area, the stress and the force result, in
            // that order. The symbols are looked up by number and must stay aligned with the
            // values.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(192), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(190), NomenclatureFasteners.DisplayName(191), NomenclatureFasteners.DisplayName(189), k_1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), A_h.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.11", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(192), 
                        NomenclatureFasteners.DisplayName(190), NomenclatureFasteners.DisplayName(191), NomenclatureFasteners.DisplayName(189), k_1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), A_h.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.11", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double k_1, double A_h, double f_ck)
        {
            // For example, 7.5 * 500 mm2 * 25 N/mm2 = 93750 N.
            double result = TimesFactor * (k_1 * A_h * f_ck);
            if (IsLogginActive()) WriteToLog(TimesFactor, k_1, A_h, f_ck, result);
            return result;
        }

        public static double Calc(double k_1, double A_h, double f_ck)
        {
            // The result is linear in each input, so doubling the head area doubles the
            // resistance. With A_h in mm2 and f_ck in N/mm2, the value comes out in N.
            double result = k_1 * A_h * f_ck;
            if (IsLogginActive()) WriteToLog(1, k_1, A_h, f_ck, result);
            return result;
        }
    }
}

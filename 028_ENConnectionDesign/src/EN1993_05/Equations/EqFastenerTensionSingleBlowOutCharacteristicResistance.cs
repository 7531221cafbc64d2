/*
 * Computes the blow-out resistance of a single fastener from a coefficient, the edge distance and
 * the square roots of head area and concrete strength, optionally scaled by a multiplier. It logs
 * the substituted equation when logging is active. The two Calc overloads differ only in the
 * multiplier, and both pass the result to WriteToLog after computing it.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Characteristic blow-out resistance of a single fastener, N0_Rk,cb = k_5 * c_1 * A_h^0.5 * f_ck^0.5.
    /// </summary>
    public class EqFastenerTensionSingleBlowOutCharacteristicResistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double k_4, double c_1, double A_h, double f_ck, double Result)
        {
            // Both templates print A_h and f_ck with an exponent of 0.5 in slot {1}. The array
            // order is the symbol, then the names of coefficient, edge distance, area and
            // strength, then their formatted values and the force result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}{1}0.5{1}*{11}{1}0.5{1}) = {7} * ({12}*{13}*{14}{1}0.5{1}*{15}{1}0.5{1}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(197), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(131), NomenclatureFasteners.DisplayName(16), NomenclatureFasteners.DisplayName(191), NomenclatureFasteners.DisplayName(189), k_4.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), c_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), A_h.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.26", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}{1}0.5{1}*{10}{1}0.5{1} = {11}*{12}*{13}{1}0.5{1}*{14}{1}0.5{1} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(197), 
                        NomenclatureFasteners.DisplayName(131), NomenclatureFasteners.DisplayName(16), NomenclatureFasteners.DisplayName(191), NomenclatureFasteners.DisplayName(189), k_4.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), c_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), A_h.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.26", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double k_4, double c_1, double A_h, double f_ck)
        {
            // Empirical, in N with c_1 in mm, A_h in mm2 and f_ck in N/mm2: 8.7 * 100 * 20 * 5 = 87000 N.
            double result = TimesFactor * (k_4 * c_1 * Math.Sqrt(A_h) * Math.Sqrt(f_ck));
            if (IsLogginActive()) WriteToLog(TimesFactor, k_4, c_1, A_h, f_ck, result);
            return result;
        }

        public static double Calc(double k_4, double c_1, double A_h, double f_ck)
        {
            // The resistance is linear in c_1 and scales with the square roots of A_h and f_ck.
            // Doubling c_1 doubles it, while quadrupling A_h only doubles it. A negative A_h or
            // f_ck makes Math.Sqrt return NaN, which carries through to the result.
            double result = k_4 * c_1 * Math.Sqrt(A_h) * Math.Sqrt(f_ck);
            if (IsLogginActive()) WriteToLog(1, k_4, c_1, A_h, f_ck, result);
            return result;
        }
    }
}

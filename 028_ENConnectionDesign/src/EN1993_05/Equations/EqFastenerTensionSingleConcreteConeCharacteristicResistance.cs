/*
 * Computes the basic concrete cone resistance of a single fastener from a coefficient, the square
 * root of concrete strength and the embedment depth to the power 1.5, optionally scaled by a
 * multiplier. It records the substituted equation when logging is active. Both overloads compute
 * first, and WriteToLog picks the template with or without the multiplier.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Characteristic resistance of a single fastener to concrete cone failure, N0_Rk,c = k_1 * f_ck^0.5 * h_ef^1.5.
    /// </summary>
    public class EqFastenerTensionSingleConcreteConeCharacteristicResistance : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double k_9, double f_ck, double h_ef, double Result)
        {
            // Slot {1} wraps the exponents 0.5 and 1.5 in both templates. After the six fixed
            // slots, the array gives the symbol, the three operand names, then the coefficient,
            // stress, length and force values, in that order.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}0.5{1}*{10}{1}1.5{1}) = {7} * ({11}*{12}{1}0.5{1}*{13}{1}1.5{1}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(183), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(188), NomenclatureFasteners.DisplayName(189), NomenclatureFasteners.DisplayName(47), k_9.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}{1}0.5{1}*{9}{1}1.5{1} = {10}*{11}{1}0.5{1}*{12}{1}1.5{1} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(183), 
                        NomenclatureFasteners.DisplayName(188), NomenclatureFasteners.DisplayName(189), NomenclatureFasteners.DisplayName(47), k_9.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.2", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double k_9, double f_ck, double h_ef)
        {
            // Empirical, in N with f_ck in N/mm2 and h_ef in mm: 8.9 * sqrt(25) * 100^1.5 = 44500 N.
            double result = TimesFactor * (k_9 * Math.Sqrt(f_ck) * Math.Pow(h_ef, 1.5));
            if (IsLogginActive()) WriteToLog(TimesFactor, k_9, f_ck, h_ef, result);
            return result;
        }

        public static double Calc(double k_9, double f_ck, double h_ef)
        {
            // The depth term dominates: doubling h_ef from 100 to 200 mm multiplies the result by
            // 2^1.5 ≈ 2.83, so 8.9 × 5 × 2828.4 ≈ 125865 N. A negative depth or strength gives
            // NaN.
            double result = k_9 * Math.Sqrt(f_ck) * Math.Pow(h_ef, 1.5);
            if (IsLogginActive()) WriteToLog(1, k_9, f_ck, h_ef, result);
            return result;
        }
    }
}

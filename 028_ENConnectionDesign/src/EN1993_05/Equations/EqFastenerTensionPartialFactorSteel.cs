/*
 * Derives the partial factor for steel failure from the ratio of ultimate to yield strength. It
 * takes 1.2 times that ratio but never less than 1.4, with an optional multiplier. It logs the
 * substituted equation when logging is active. Both overloads compute first and pass the result to
 * WriteToLog.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Partial factor for steel failure of fasteners in tension, gamma_Ms = 1.2 f_uk/f_yk, at least 1.4.
    /// </summary>
    public class EqFastenerTensionPartialFactorSteel : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_uk, double f_yk, double Result)
        {
            // The strength values are formatted as stresses and the result as a ratio; the array
            // order must match the template slots.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (max(1.2*{8}/{9}, 1.4)) = {7} * (max(1.2*{10}/{11}, 1.4)) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(44), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(38), NomenclatureFasteners.DisplayName(39), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Table 4.1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = max(1.2*{7}/{8}, 1.4) = max(1.2*{9}/{10}, 1.4) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(44), 
                        NomenclatureFasteners.DisplayName(38), NomenclatureFasteners.DisplayName(39), f_uk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), f_yk.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-4 Table 4.1", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double f_uk, double f_yk)
        {
            // For example, grade 8.8 (800/640) gives 1.5; grade 4.6 (400/240) gives 2.0.
            double result = TimesFactor * (Math.Max(1.2 * f_uk / f_yk, 1.4));
            if (IsLogginActive()) WriteToLog(TimesFactor, f_uk, f_yk, result);
            return result;
        }

        public static double Calc(double f_uk, double f_yk)
        {
            // The 1.4 floor governs whenever f_uk/f_yk is below about 1.167. For example, grade
            // 10.9 (1000/900) gives 1.2 × 1.111 = 1.33, so 1.4 is used. A zero f_yk makes the
            // quotient infinite, and the result infinite as well.
            double result = Math.Max(1.2 * f_uk / f_yk, 1.4);
            if (IsLogginActive()) WriteToLog(1, f_uk, f_yk, result);
            return result;
        }
    }
}

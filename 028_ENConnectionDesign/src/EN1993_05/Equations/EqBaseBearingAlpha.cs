/*
 * Gives the bearing concentration factor as the square root of the area ratio, capped at 3, with
 * an optional factor. Both overloads log through WriteToLog, which uses MustApplyTimesFactor to
 * choose the template with or without the factor. The result symbol is the one
 * EqBaseBearingDesignStrength logs for alpha, so this value feeds that product.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Concentration factor of the bearing, (A_c1/A_c0)^0.5, at most 3.
    /// </summary>
    public class EqBaseBearingAlpha : EqEquation
    {
        /// <summary>
        /// The ratio and the result are both formatted as plain ratios; in the plain template,
        /// placeholders {7} to {9} take the ratio, its value and the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_ratio, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(({8}){1}0.5{1}, 3.0)) = {7} * (min(({9}){1}0.5{1}, 3.0)) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(233), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBasePlate.DisplayName(232), A_ratio.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-1-1 Eq. 6.63", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(({7}){1}0.5{1}, 3.0) = min(({8}){1}0.5{1}, 3.0) = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(233), 
                        NomenclatureBasePlate.DisplayName(232), A_ratio.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "EN 1992-1-1 Eq. 6.63", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The cap applies before the factor, so a factor of 1.5 with a ratio of 16 gives 1.5 * 3 =
        /// 4.5, not 6.
        /// </summary>
        public static double Calc(double TimesFactor, double A_ratio)
        {
            // For example, a ratio of 4 gives 2; 9 or more gives 3.
            double result = TimesFactor * (Math.Min(Math.Sqrt(A_ratio), 3.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, A_ratio, result);
            return result;
        }

        /// <summary>
        /// A negative ratio makes Math.Sqrt return NaN, which Math.Min passes through, so the
        /// result is NaN.
        /// </summary>
        public static double Calc(double A_ratio)
        {
            double result = Math.Min(Math.Sqrt(A_ratio), 3.0);
            if (IsLogginActive()) WriteToLog(1, A_ratio, result);
            return result;
        }
    }
}

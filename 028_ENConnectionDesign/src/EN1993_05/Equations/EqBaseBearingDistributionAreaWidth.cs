/*
 * Caps the width of the bearing distribution area at three times the plate width, optionally
 * scaled, and logs the step when logging is active. The value passed in is the width before the
 * cap; this class only applies the upper bound. The same symbol is logged for the input and the
 * result. The plate width symbol is the one EqBaseBearingLoadedArea logs.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Width of the distribution area, the plate width plus the spread on both sides but at most three times the plate width.
    /// </summary>
    public class EqBaseBearingDistributionAreaWidth : EqEquation
    {
        /// <summary>
        /// Both lengths and the result are formatted as lengths, and the template choice follows
        /// MustApplyTimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_1, double b_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min({8}, 3.0*{9})) = {7} * (min({10}, 3.0*{11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(229), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBasePlate.DisplayName(229), NomenclatureBasePlate.DisplayName(13), b_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "EN 1992-1-1 Cl. 6.7(2)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min({7}, 3.0*{8}) = min({9}, 3.0*{10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(229), 
                        NomenclatureBasePlate.DisplayName(229), NomenclatureBasePlate.DisplayName(13), b_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "EN 1992-1-1 Cl. 6.7(2)", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The cap is applied before the factor; 800 with b_p = 300 stays 800, because 800 is below
        /// 900.
        /// </summary>
        public static double Calc(double TimesFactor, double b_1, double b_p)
        {
            // For example, 1000 with b_p = 300 gives 900.
            double result = TimesFactor * (Math.Min(b_1, 3.0 * b_p));
            if (IsLogginActive()) WriteToLog(TimesFactor, b_1, b_p, result);
            return result;
        }

        /// <summary>
        /// An input below the plate width, such as 250 with b_p = 300, passes through unchanged,
        /// because only an upper bound is applied.
        /// </summary>
        public static double Calc(double b_1, double b_p)
        {
            double result = Math.Min(b_1, 3.0 * b_p);
            if (IsLogginActive()) WriteToLog(1, b_1, b_p, result);
            return result;
        }
    }
}

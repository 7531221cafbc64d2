/*
 * Caps the depth of the bearing distribution area at three times the plate depth, optionally
 * scaled, and logs the step when logging is active. The value passed in is the depth before the
 * cap; this class only applies the upper bound. The same symbol is logged for the input and the
 * result. The plate depth symbol is the one EqBaseBearingLoadedArea logs.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Depth of the distribution area, the plate depth plus the spread on both sides but at most three times the plate depth.
    /// </summary>
    public class EqBaseBearingDistributionAreaHeigth : EqEquation
    {
        /// <summary>
        /// Both lengths and the result are formatted as lengths, and the template choice follows
        /// MustApplyTimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double h_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min({8}, 3.0*{9})) = {7} * (min({10}, 3.0*{11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(230), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBasePlate.DisplayName(230), NomenclatureBasePlate.DisplayName(45), d_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), h_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "EN 1992-1-1 Cl. 6.7(2)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min({7}, 3.0*{8}) = min({9}, 3.0*{10}) = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(230), 
                        NomenclatureBasePlate.DisplayName(230), NomenclatureBasePlate.DisplayName(45), d_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), h_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "EN 1992-1-1 Cl. 6.7(2)", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The cap is applied before the factor; 1300 with h_p = 400 gives 1200, and a factor of
        /// 0.5 would then give 600.
        /// </summary>
        public static double Calc(double TimesFactor, double d_1, double h_p)
        {
            // For example, 1000 with h_p = 400 gives 1000.
            double result = TimesFactor * (Math.Min(d_1, 3.0 * h_p));
            if (IsLogginActive()) WriteToLog(TimesFactor, d_1, h_p, result);
            return result;
        }

        /// <summary>
        /// An input below the plate depth, such as 300 with h_p = 400, passes through unchanged,
        /// because only an upper bound is applied.
        /// </summary>
        public static double Calc(double d_1, double h_p)
        {
            double result = Math.Min(d_1, 3.0 * h_p);
            if (IsLogginActive()) WriteToLog(1, d_1, h_p, result);
            return result;
        }
    }
}

/*
 * Multiplies plate depth by plate width into the loaded area under the plate, optionally scaled,
 * and logs it when logging is active. Its plate symbols are the ones that
 * EqBaseBearingDistributionAreaHeigth and EqBaseBearingDistributionAreaWidth log for their caps,
 * so both equations use the same plate dimensions.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Loaded area under the base plate, A_c0 = h_p b_p.
    /// </summary>
    public class EqBaseBearingLoadedArea : EqEquation
    {
        /// <summary>
        /// The plate sides are formatted as lengths and the result as an area; the template with
        /// the factor is used only when MustApplyTimesFactor returns true.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_p, double b_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(228), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(13), h_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-1-1 Cl. 6.7", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(228), 
                        NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(13), h_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), b_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-1-1 Cl. 6.7", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor scales the area once; a factor of 0.5 with 400 and 300 gives 60000.
        /// </summary>
        public static double Calc(double TimesFactor, double h_p, double b_p)
        {
            // For example, 400 * 300 = 120000 mm2.
            double result = TimesFactor * (h_p * b_p);
            if (IsLogginActive()) WriteToLog(TimesFactor, h_p, b_p, result);
            return result;
        }

        /// <summary>
        /// The log receives a factor of 1, so the plain template is used; a zero dimension gives a
        /// zero area.
        /// </summary>
        public static double Calc(double h_p, double b_p)
        {
            double result = h_p * b_p;
            if (IsLogginActive()) WriteToLog(1, h_p, b_p, result);
            return result;
        }
    }
}

/*
 * Multiplies the distribution width and depth into the distribution area, optionally scaled, and
 * logs it when logging is active. Its two logged input symbols are the result symbols of
 * EqBaseBearingDistributionAreaWidth and EqBaseBearingDistributionAreaHeigth. It does not cap
 * either side itself.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design distribution area of the bearing, A_c1 = b_1 d_1.
    /// </summary>
    public class EqBaseBearingDistributionArea : EqEquation
    {
        /// <summary>
        /// The two sides are formatted as lengths and the result as an area; MustApplyTimesFactor
        /// on the factor decides which template is used.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_1, double d_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(231), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBasePlate.DisplayName(229), NomenclatureBasePlate.DisplayName(230), b_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-1-1 Cl. 6.7", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(231), 
                        NomenclatureBasePlate.DisplayName(229), NomenclatureBasePlate.DisplayName(230), b_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-1-1 Cl. 6.7", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor multiplies the area once, not each side; a factor of 2 with 900 and 1200
        /// gives 2160000.
        /// </summary>
        public static double Calc(double TimesFactor, double b_1, double d_1)
        {
            // For example, 900 * 1200 = 1080000 mm2.
            double result = TimesFactor * (b_1 * d_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_1, d_1, result);
            return result;
        }

        /// <summary>
        /// The log receives a factor of 1, so the plain template is used; a zero on either side
        /// gives a zero area.
        /// </summary>
        public static double Calc(double b_1, double d_1)
        {
            double result = b_1 * d_1;
            if (IsLogginActive()) WriteToLog(1, b_1, d_1, result);
            return result;
        }
    }
}

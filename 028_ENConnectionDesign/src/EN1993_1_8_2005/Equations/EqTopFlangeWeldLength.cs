/*
 * Computes the weld length 2 b_fTop - t_w - 2 r_bTop from the top flange width, t_w and r_bTop,
 * optionally multiplied by TimesFactor, and logs it with lengths in their units when logging is
 * active. Two flange widths are counted, and t_w plus two r_bTop are taken away from them. Calc
 * fixes the value before WriteToLog runs.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Length of the weld around the top flange, 2 b_f,t - t_w - 2 r_b,t.
    /// </summary>
    public class EqTopFlangeWeldLength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b_fTop, double t_w, double r_bTop, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8}, {9} and {10} are the symbols for b_fTop, t_w and r_bTop, and {11} to {13}
                // their values. All are formatted as lengths with the {2} bracket arguments; only
                // the multiplier is a ratio.
                AddEquationToLog(
                    "{6} = {7} * (2.0*{8} - {9} - 2.0*{10}) = {7} * (2.0*{11} - {12} - 2.0*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1017), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(848), Nomenclature.DisplayName(468), Nomenclature.DisplayName(422), b_fTop.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), r_bTop.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 4.5.1", EQuationPriority.Low);
            }
            else
            {
                // With the multiplier removed, every index from the symbols on is one lower.
                AddEquationToLog(
                    "{6} = 2.0*{7} - {8} - 2.0*{9} = 2.0*{10} - {11} - 2.0*{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1017), 
                        Nomenclature.DisplayName(848), Nomenclature.DisplayName(468), Nomenclature.DisplayName(422), b_fTop.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_w.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), r_bTop.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 4.5.1", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double b_fTop, double t_w, double r_bTop)
        {
            // Same as the bottom flange weld; for example 200, 10 and 15 give 360 mm.
            double result = TimesFactor * (2.0 * b_fTop - t_w - 2.0 * r_bTop);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_fTop, t_w, r_bTop, result);
            return result;
        }

        public static double Calc(double b_fTop, double t_w, double r_bTop)
        {
            // The result is not clamped, so it is zero or below when t_w + 2 r_bTop reaches 2
            // b_fTop. For example, 20, 10 and 15 give 40 - 10 - 30 = 0.
            double result = 2.0 * b_fTop - t_w - 2.0 * r_bTop;
            // 1 is passed as the multiplier because this result is not scaled.
            if (IsLogginActive()) WriteToLog(1, b_fTop, t_w, r_bTop, result);
            return result;
        }
    }
}

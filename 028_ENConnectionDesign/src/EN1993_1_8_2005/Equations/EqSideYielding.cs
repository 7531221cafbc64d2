/*
 * Computes an effective length 4m + 1.25e from the distances m and e, optionally multiplied by
 * TimesFactor, and logs the substitution with lengths in their units when logging is active. Both
 * inputs and the result are lengths in one unit. Calc fixes the value before WriteToLog runs.
 * EqStiffenedCornerYielding subtracts half of this same quantity.
 */
namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Effective length of the individual non-circular pattern of a bolt row, 4m + 1.25e.
    /// </summary>
    public class EqSideYielding : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double m, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the symbols for m and e, {10} and {11} their values, and {12}
                // the result. Lengths get the {2} bracket arguments, while the multiplier is
                // formatted as a ratio.
                AddEquationToLog(
                    "{6} = {7} * (4.0*{8} + 1.25*{9}) = {7} * (4.0*{10} + 1.25*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(16), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
            else
            {
                // The multiplier entry is dropped, so every later index is one lower.
                AddEquationToLog(
                    "{6} = 4.0*{7} + 1.25*{8} = 4.0*{9} + 1.25*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(54),
                        NomenclatureBEP.DisplayName(56), NomenclatureBEP.DisplayName(16), m.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Tables 6.4, 6.5", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double m, double e)
        {
            // For example, m = 40 and e = 60 give 160 + 75 = 235.
            double result = TimesFactor * (4.0 * m + 1.25 * e);
            if (IsLogginActive()) WriteToLog(TimesFactor, m, e, result);
            return result;
        }

        public static double Calc(double m, double e)
        {
            // m has more weight than e: each extra unit of m adds 4 to the result and each extra
            // unit of e adds 1.25. For example, m = 30 and e = 50 give 120 + 62.5 = 182.5.
            double result = 4.0 * m + 1.25 * e;
            // 1 is passed as the multiplier to match the unscaled result.
            if (IsLogginActive()) WriteToLog(1, m, e, result);
            return result;
        }
    }
}

/*
 * Computes a distance as the smallest of s_g/2, s_p and 5·d_f, optionally times a multiplier. When
 * equation logging is active, it writes the min expression with symbol names and values. Each Calc
 * overload computes first and then passes its result to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateDoubleSideSupportingColumnWebEbDistance : EqEquation
    {

        // TimesFactor~min(s_g/2, s_p, 5d_f)

        private static void WriteToLog(double TimesFactor, double s_g, double s_p, double d_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The array order must match the placeholders. {6} is the result name, {7} the
                // multiplier, {8} to {10} the symbol names, and {11} to {14} the values.
                AddEquationToLog("{6} = {7} * (min({8}/2, {9}, 5*{10})) = {7} * (min({11}/2, {12}, 5*{13})) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(81), TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(296), NomenclatureMembers.DisplayName(65), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG4 Sec. 10.10.2");
            }
            else
            {
                AddEquationToLog("{6} = min({7}/2, {8}, 5*{9}) = min({10}/2, {11}, 5*{12}) = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(81), NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(296), NomenclatureMembers.DisplayName(65), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG4 Sec. 10.10.2");
            }
        }

        // TimesFactor~min(s_g/2, s_p, 5d_f)

        public static double Calc(double TimesFactor, double s_g, double s_p, double d_f)
        {
            // Example: s_g = 140, s_p = 60 and d_f = 10 give min(70, 60, 50) = 50. If s_g/2 were
            // smallest, half the gauge would govern instead.
            double result = TimesFactor * Math.Min(s_g / 2, Math.Min(s_p, 5 * d_f));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, s_g, s_p, d_f, result);
            }

            return result;
        }

        // min(s_g/2, s_p, 5d_f)

        public static double Calc(double s_g, double s_p, double d_f)
        {
            // Same nesting as the factored overload. Math.Min returns NaN if any term is NaN.
            double result = Math.Min(s_g / 2, Math.Min(s_p, 5 * d_f));

            if (EqEquation.IsLogginActive())
            {
                // A multiplier of 1 makes the logged text match this unscaled result.
                WriteToLog(1d, s_g, s_p, d_f, result);
            }

            return result;
        }
    }
}

/*
 * Computes a distance as the smallest of e_b2, s_g/2, s_p and 5·d_f, optionally times a
 * multiplier, using nested Math.Min calls. When equation logging is active, it writes the min
 * expression with symbol names and substituted values. Both Calc overloads compute before logging,
 * so the logged result matches the return value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateDoubleSideSupportingBeamWebEbDistance : EqEquation
    {

        // TimesFactor~min(e_b2, s_g/2, s_p, 5d_f)

        private static void WriteToLog(double TimesFactor, double e_b2, double s_g, double s_p, double d_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the result name, {7} the multiplier, {8} to {11} the symbol names, and
                // {12} to {16} the values, in the same order as the arguments to min.
                AddEquationToLog("{6} = {7} * (min({8}, {9}/2, {10}, 5*{11})) = {7} * (min({12}, {13}/2, {14}, 5*{15})) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(80), TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName(79), NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(296), NomenclatureMembers.DisplayName(65), e_b2.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG4 Sec. 10.10.2");
            }
            else
            {
                AddEquationToLog("{6} = min({7}, {8}/2, {9}, 5*{10}) = min({11}, {12}/2, {13}, 5*{14}) = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(80), NomenclatureMembers.DisplayName(79), NomenclatureMembers.DisplayName(292), NomenclatureMembers.DisplayName(296), NomenclatureMembers.DisplayName(65), e_b2.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "ASI DG4 Sec. 10.10.2");
            }
        }

        // TimesFactor~min(e_b2, s_g/2, s_p, 5d_f)

        public static double Calc(double TimesFactor, double e_b2, double s_g, double s_p, double d_f)
        {
            // Example: e_b2 = 45, s_g = 90, s_p = 70 and d_f = 8 give min(45, 45, 70, 40) = 40, so
            // 5·d_f governs. A NaN in any input makes Math.Min return NaN.
            double result = TimesFactor * Math.Min(e_b2, Math.Min(s_g / 2d, Math.Min(s_p, 5d * d_f)));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, e_b2, s_g, s_p, d_f, result);
            }

            return result;
        }

        // min(e_b2, s_g/2, s_p, 5d_f)

        public static double Calc(double e_b2, double s_g, double s_p, double d_f)
        {
            // The integer literals 2 and 5 are promoted to double, so this matches the factored
            // overload when the multiplier is 1.
            double result = Math.Min(e_b2, Math.Min(s_g / 2, Math.Min(s_p, 5 * d_f)));

            if (EqEquation.IsLogginActive())
            {
                // The multiplier is 1 here, so the log shows the same expression unscaled.
                WriteToLog(1d, e_b2, s_g, s_p, d_f, result);
            }

            return result;
        }
    }
}

/*
 * Computes a maximum length as the smaller of T and what remains of d after two deductions,
 * optionally scaled by a times factor. Each deduction is the larger of k_radious and one
 * clearance, d_ct for one and d_cb for the other. Calc does the arithmetic, then passes every
 * input and the result to WriteToLog only when logging is active. The unscaled overload passes a
 * factor of 1, and WriteToLog decides which of two text forms to write.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations {
    public class EqTeeMaximumLength : EqEquation {

        /// <summary>
        /// k_radious is compared against both d_ct and d_cb, so its name and its value each appear
        /// twice in the text through a reused placeholder: {10} and {15} in the scaled form, {9}
        /// and {14} in the plain form.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double T,
            double d,
            double k_radious,
            double d_ct,
            double d_cb,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) {
                // The array order is fixed: the result name, then the factor, then the five input
                // names, the five input values, and the result. The format indices depend on this
                // order.
                AddEquationToLog("{6} = {7} * (min({8}, {9} - max({10}, {11}) - max({10}, {12}))) = {7} * (min({13}, {14} - max({15}, {16}) - max({15}, {17}))) = {5}{18}{5}",
                             new String[] { "~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                            EquationNomenclatureAISC360.DisplayName(386),
                                                            TimesFactor.ToSmartString(),
                                                            EquationNomenclatureAISC360.DisplayName(698),
                                                            EquationNomenclatureAISC360.DisplayName(138),
                                                            EquationNomenclatureAISC360.DisplayName(346),
                                                            EquationNomenclatureAISC360.DisplayName(157),
                                                            EquationNomenclatureAISC360.DisplayName(155),
                                                            T.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                            d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                            k_radious.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                            d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                            d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                             "P. 10-129");
                return;
            }
            AddEquationToLog("{6} = min({7}, {8} - max({9}, {10}) - max({9}, {11})) = min({12}, {13} - max({14}, {15}) - max({14}, {16})) = {5}{17}{5}",
                new String[] { "~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                               EquationNomenclatureAISC360.DisplayName(386),
                                               EquationNomenclatureAISC360.DisplayName(698),
                                               EquationNomenclatureAISC360.DisplayName(138),
                                               EquationNomenclatureAISC360.DisplayName(346),
                                               EquationNomenclatureAISC360.DisplayName(157),
                                               EquationNomenclatureAISC360.DisplayName(155),
                                               T.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               k_radious.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                "P. 10-129");
        }
        public static double Calc(double TimesFactor, double T, double d, double k_radious, double d_ct, double d_cb) {
            // Example: T 10, d 12, k_radious 1, d_ct 1.5 and d_cb 0.5 give 12 - max(1, 1.5) -
            // max(1, 0.5) = 9.5, then min(10, 9.5) = 9.5 before the factor is applied. If the two
            // deductions add up to more than d, the second term, and so the result, is negative.
            double result = TimesFactor * MathExtensions.MathEx.Min(T, d - MathExtensions.MathEx.Max(k_radious, d_ct) - MathExtensions.MathEx.Max(k_radious, d_cb));
            if (IsLogginActive()) {
                WriteToLog(TimesFactor,
                    T, d, k_radious, d_ct, d_cb, result);
            }
            return result;
        }

        public static double Calc(double T, double d, double k_radious, double d_ct, double d_cb) {
            // This is the same expression as the scaled overload without the multiplication. Edit
            // both together so they give the same value.
            double result = MathExtensions.MathEx.Min(T, d - MathExtensions.MathEx.Max(k_radious, d_ct) - MathExtensions.MathEx.Max(k_radious, d_cb));
            if (IsLogginActive()) {
                WriteToLog(1, T, d, k_radious, d_ct, d_cb, result);
            }
            return result;
        }
    }
}

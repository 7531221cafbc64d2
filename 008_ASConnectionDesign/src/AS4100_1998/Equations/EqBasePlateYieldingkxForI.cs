/*
 * Computes 2 times the square root of (d_i*b_i)/(d_c*b_fc), optionally scaled, and logs it under
 * DG7 Table 7 when logging is active. Both products sit under one root, unlike the CHS form, which
 * divides by d_0 outside it. The PFC and RHS equations share this shape with coefficients 1.5 and
 * 1.7. Calc computes the value before it logs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Mott 1982
    /// </summary>
    public class EqBasePlateYieldingkxForI : EqEquation
    {
        /// <summary>
        /// Four display names fill the symbol slots in the same order as the four length values
        /// that follow them. Reordering either list alone would put the wrong number under a
        /// symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double b_i, double d_c, double b_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*({8}*{9}/({10}*{11})){1}1/2{1}) = {7} * (2*({12}*{13}/({14}*{15})){1}1/2{1}) = {5}{16}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                              NomenclatureBasePlate.DisplayName(60),
                                              TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(28),
                                              d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString()},"DG7 Table 7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 2*({7}*{8}/({9}*{10})){1}1/2{1} = 2*({11}*{12}/({13}*{14})){1}1/2{1} = {5}{15}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                              NomenclatureBasePlate.DisplayName(60),
                                              NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(28),
                                              d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString()},"DG7 Table 7", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_i, double b_i, double d_c, double b_fc)
        {
            // Example: d_i = b_i = 400 and d_c = b_fc = 200 give 2 * sqrt(160000 / 40000) = 2 * 2
            // = 4. A factor of 0.5 gives 2.
            double result = TimesFactor * (2.0 * Math.Sqrt(d_i * b_i / (d_c * b_fc)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, b_i, d_c, b_fc, result);
            }

            return result;
        }

        public static double Calc(double d_i, double b_i, double d_c, double b_fc)
        {
            // A zero d_c or b_fc makes the quotient and the root Infinity. Zero on both sides
            // gives NaN, and a negative quotient also gives NaN. None of these throw.
            double result = 2.0 * Math.Sqrt(d_i * b_i / (d_c * b_fc));

            if (IsLogginActive())
            {
                // 1.0 goes to WriteToLog, so MustApplyTimesFactor chooses the plain layout or the
                // factor layout.
                WriteToLog(1.0, d_i, b_i, d_c, b_fc, result);
            }

            return result;
        }
    }
}

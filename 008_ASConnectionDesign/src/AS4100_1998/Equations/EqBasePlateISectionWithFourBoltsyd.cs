/*
 * Takes the smaller of a_b and sqrt((b_fc1 − d_h) × x_4 / 2), optionally scaled by a factor, and
 * logs the symbolic formula and its numeric substitution when logging is active. The root term has
 * the same shape as the one in EqBasePlateISectionWithFourBoltsY4, but it multiplies by x_4
 * instead of b_fc1. Calc evaluates first and then passes everything to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateISectionWithFourBoltsyd : EqEquation
    {
        /// <summary>
        /// Display names are listed for a_b, b_fc1, d_h and x_4 in that order, followed by the same
        /// four values. This keeps the symbolic and numeric halves of each template lined up term
        /// for term.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_b, double b_fc1, double d_h, double x_4, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (min({8}, (({9} - {10})*{11}/2){1}1/2{1})) = {7} * (min({12}, (({13} - {14})*{15}/2){1}1/2{1})) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(122),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(8),
                        NomenclatureBasePlate.DisplayName(29),
                        NomenclatureBasePlate.DisplayName(44),
                        NomenclatureBasePlate.DisplayName(116),
                        a_b.ToSmartString(DataType.Length),
                        b_fc1.ToSmartString(DataType.Length),
                        d_h.ToSmartString(DataType.Length),
                        x_4.ToSmartString(DataType.Length),
                        Result.ToSmartString(DataType.Length)
                    },
                    Reference: "DG7 Sec 10.1");
            }
            else
            {
                // Same layout as the factor branch with the factor dropped, so indices from {7}
                // onward are one lower.
                EqEquation.AddEquationToLog("{6} = min({7}, (({8} - {9})*{10}/2){1}1/2{1}) = min({11}, (({12} - {13})*{14}/2){1}1/2{1}) = {5}{15}{5}",
                    new string[] 
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(122),
                        NomenclatureBasePlate.DisplayName(8),
                        NomenclatureBasePlate.DisplayName(29),
                        NomenclatureBasePlate.DisplayName(44),
                        NomenclatureBasePlate.DisplayName(116),
                        a_b.ToSmartString(DataType.Length),
                        b_fc1.ToSmartString(DataType.Length),
                        d_h.ToSmartString(DataType.Length),
                        x_4.ToSmartString(DataType.Length),
                        Result.ToSmartString(DataType.Length)
                    },
                    Reference: "DG7 Sec 10.1");
            }
        }

        public static double Calc( double TimesFactor, double a_b, double b_fc1, double d_h, double x_4)
        {
            // Example: b_fc1 = 200, d_h = 20 and x_4 = 50 give sqrt(180 × 50 / 2) = sqrt(4500) ≈
            // 67.1. With a_b = 100 the minimum is 67.1, which is then multiplied by the factor. A
            // negative product under the root gives NaN from Math.Sqrt, and that NaN is passed on
            // to MathEx.Min.
            var result = TimesFactor * MathEx.Min(a_b, Math.Sqrt((b_fc1 - d_h) * x_4 / 2));

            // Logging runs after the result is computed, so the log reports the value that is
            // returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, a_b, b_fc1, d_h, x_4, result);

            return result;
        }

        /// <summary>
        /// Unscaled overload; it passes 1 as the factor to WriteToLog.
        /// </summary>
        public static double Calc(double a_b, double b_fc1, double d_h, double x_4)
        {
            var result = MathEx.Min(a_b, Math.Sqrt((b_fc1 - d_h) * x_4 / 2));

            if (IsLogginActive())
                WriteToLog(1, a_b, b_fc1, d_h, x_4, result);

            return result;
        }
    }
}

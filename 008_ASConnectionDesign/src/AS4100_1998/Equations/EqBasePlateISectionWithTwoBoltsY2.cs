/*
 * Takes the smaller of half of d_c1 and sqrt((b_fc1 − d_h) × b_fc1 / 2), optionally scaled by a
 * factor, and logs the working when logging is active. The root term is the same expression
 * computed in EqBasePlateISectionWithFourBoltsY4. Each Calc computes the value first and passes
 * it, with the inputs, to WriteToLog, which chooses a template according to MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateISectionWithTwoBoltsY2 : EqEquation
    {
        /// <summary>
        /// The templates print d_c1 followed by /2, so the halving shows in both the symbolic and
        /// numeric halves. b_fc1 appears twice inside the root because it is both the bracketed
        /// term and the multiplier.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c1, double b_fc1, double d_h, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (min({8}/2, (({9} - {10})*{9}/2){1}1/2{1})) = {7} * (min({11}/2, (({12} - {13})*{12}/2){1}1/2{1})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(119),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(41),
                        NomenclatureBasePlate.DisplayName(29),
                        NomenclatureBasePlate.DisplayName(44),
                        d_c1.ToSmartString(DataType.Length),
                        b_fc1.ToSmartString(DataType.Length),
                        d_h.ToSmartString(DataType.Length),
                        Result.ToSmartString(DataType.Length)
                    },
                    Reference: "DG7 Sec 10.1");
            }
            else
            {
                // Without the factor, placeholders from {7} onward are one lower than in the
                // factor branch, matching the shorter array.
                EqEquation.AddEquationToLog("{6} = min({7}/2, (({8} - {9})*{8}/2){1}1/2{1}) = min({10}/2, (({11} - {12})*{11}/2){1}1/2{1}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(119),
                        NomenclatureBasePlate.DisplayName(41),
                        NomenclatureBasePlate.DisplayName(29),
                        NomenclatureBasePlate.DisplayName(44),
                        d_c1.ToSmartString(DataType.Length),
                        b_fc1.ToSmartString(DataType.Length),
                        d_h.ToSmartString(DataType.Length),
                        Result.ToSmartString(DataType.Length)
                    },
                    Reference: "DG7 Sec 10.1");
            }
        }

        public static double Calc( double TimesFactor, double d_c1, double b_fc1, double d_h)
        {
            // Example: d_c1 = 300, b_fc1 = 200 and d_h = 20 give min(150, sqrt(18000) ≈ 134.2) =
            // 134.2, which is then multiplied by the factor. With d_h above b_fc1, the root yields
            // NaN.
            var result = TimesFactor * MathEx.Min(d_c1 / 2, Math.Sqrt((b_fc1 - d_h) * b_fc1 / 2));

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_c1, b_fc1, d_h, result);

            return result;
        }

        /// <summary>
        /// Unscaled form; it passes 1 as the factor.
        /// </summary>
        public static double Calc(double d_c1, double b_fc1, double d_h)
        {
            var result = MathEx.Min(d_c1 / 2, Math.Sqrt((b_fc1 - d_h) * b_fc1 / 2));

            if (IsLogginActive())
                WriteToLog(1, d_c1, b_fc1, d_h, result);

            return result;
        }
    }
}

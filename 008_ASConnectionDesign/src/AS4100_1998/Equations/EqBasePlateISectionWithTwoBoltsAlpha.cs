/*
 * Evaluates the two-bolt ratio given in the class summary, optionally multiplied by a factor. When
 * logging is active, it writes the formula with display names and substituted values to the
 * equation log. The inputs are formatted as lengths, but the result is formatted without a data
 * type, since a ratio of squared lengths has no unit. Calc computes first and then logs, so the
 * log repeats the returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Ratio alpha for the two-bolt I-section layout: (2*b_fc1^2 - 2*b_fc1*d_h + 4*y_2^2) /
    /// (4*y_2*x_2). Example: b_fc1 = 200, d_h = 20, y_2 = 100 and x_2 = 50 give (80000 - 8000 +
    /// 40000) / 20000 = 5.6.
    /// </summary>
    public class EqBasePlateISectionWithTwoBoltsAlpha : EqEquation
    {
        /// <summary>
        /// Each template writes b_fc1 squared as 2*{8}{1}2{1}, with {1} bracketing the power. y_2
        /// is used twice, in the square and in the denominator, so the same index appears in both
        /// spots.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double d_h, double y_2, double x_2, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ((2*{8}{1}2{1} - 2*{8}*{9} + 4*{10}{1}2{1})/(4*{10}*{11})) = {7} * ((2*{12}{1}2{1} - 2*{12}*{13} + 4*{14}{1}2{1})/(4*{14}*{15})) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(14),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(29),
                        NomenclatureBasePlate.DisplayName(44),
                        NomenclatureBasePlate.DisplayName(119),
                        NomenclatureBasePlate.DisplayName(115),
                        b_fc1.ToSmartString(DataType.Length),
                        d_h.ToSmartString(DataType.Length),
                        y_2.ToSmartString(DataType.Length),
                        x_2.ToSmartString(DataType.Length),
                        Result.ToSmartString()
                    },
                    Reference: "DG7 Sec 10.1");
            }
            else
            {
                // Factor-free template; every index after {6} is one lower than in the branch
                // above.
                EqEquation.AddEquationToLog("{6} = (2*{7}{1}2{1} - 2*{7}*{8} + 4*{9}{1}2{1})/(4*{9}*{10}) = (2*{11}{1}2{1} - 2*{11}*{12} + 4*{13}{1}2{1})/(4*{13}*{14}) = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(14),
                        NomenclatureBasePlate.DisplayName(29),
                        NomenclatureBasePlate.DisplayName(44),
                        NomenclatureBasePlate.DisplayName(119),
                        NomenclatureBasePlate.DisplayName(115),
                        b_fc1.ToSmartString(DataType.Length),
                        d_h.ToSmartString(DataType.Length),
                        y_2.ToSmartString(DataType.Length),
                        x_2.ToSmartString(DataType.Length),
                        Result.ToSmartString()
                    },
                    Reference: "DG7 Sec 10.1");
            }
        }

        public static double Calc( double TimesFactor, double b_fc1, double d_h, double y_2, double x_2)
        {
            // Math.Pow(x, 2) squares each term. Example: with a factor of 2, the summary's inputs
            // give 2 × 5.6 = 11.2. If y_2 or x_2 is zero, the double division yields infinity or
            // NaN instead of throwing.
            var result = TimesFactor * ((2 * Math.Pow(b_fc1, 2) - 2 * b_fc1 * d_h + 4 * Math.Pow(y_2, 2))/(4 * y_2 * x_2)); 

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fc1, d_h, y_2, x_2, result);

            return result;
        }


        /// <summary>
        /// Same expression without scaling; it passes 1 as the factor to WriteToLog.
        /// </summary>
        public static double Calc(double b_fc1, double d_h, double y_2, double x_2)
        {
            var result = (2 * Math.Pow(b_fc1, 2) - 2 * b_fc1 * d_h + 4 * Math.Pow(y_2, 2)) / (4 * y_2 * x_2);

            if (IsLogginActive())
                WriteToLog(1, b_fc1, d_h, y_2, x_2, result);

            return result;
        }

    }
}

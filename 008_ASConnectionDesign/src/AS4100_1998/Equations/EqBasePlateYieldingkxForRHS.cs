using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Mott 82 - Table 12.7
    /// </summary>
    public class EqBasePlateYieldingkxForRHS : EqEquation
    {
        /// <summary>
        /// Slots {8} to {11}, or {7} to {10} without the factor, hold the symbols for d_i, b_i, d_c
        /// and b_c. The next four slots hold their values as lengths, and the last slot holds the
        /// unformatted result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double b_i, double d_c, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.7*({8}*{9}/({10}*{11})){1}1/2{1}) = {7} * (1.7*({12}*{13}/({14}*{15})){1}1/2{1}) = {5}{16}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                              NomenclatureBasePlate.DisplayName(60),
                                              TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(23),
                                              d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString()},"DG7 Table 7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1.7*({7}*{8}/({9}*{10})){1}1/2{1} = 1.7*({11}*{12}/({13}*{14})){1}1/2{1} = {5}{15}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                              NomenclatureBasePlate.DisplayName(60),
                                              NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(23),
                                              d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString()},"DG7 Table 7", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_i, double b_i, double d_c, double b_c)
        {
            // Example: d_i = 400, b_i = 300, d_c = 200 and b_c = 150 give 120000 / 30000 = 4, a
            // root of 2, and a result of 3.4. A factor of 0.5 halves this to 1.7.
            double result = TimesFactor * (1.7 * Math.Sqrt(d_i * b_i / (d_c * b_c)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, b_i, d_c, b_c, result);
            }

            return result;
        }

        public static double Calc(double d_i, double b_i, double d_c, double b_c)
        {
            // A zero d_c or b_c gives Infinity, and a negative quotient gives NaN. Math.Sqrt and
            // division by zero do not throw here.
            double result = 1.7 * Math.Sqrt(d_i * b_i / (d_c * b_c));

            if (IsLogginActive())
            {
                // The factor 1.0 is forwarded, and MustApplyTimesFactor decides which template is
                // written.
                WriteToLog(1.0, d_i, b_i, d_c, b_c, result);
            }

            return result;
        }
    }
}

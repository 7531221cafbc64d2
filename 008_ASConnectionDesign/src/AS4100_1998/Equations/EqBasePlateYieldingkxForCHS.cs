/*
 * Computes 1.95 times the square root of d_i times b_i, divided by d_0, optionally scaled, and
 * logs the working under DG7 Table 7 when logging is active. Unlike the Table 6 sums, the result
 * goes to ToSmartString without DataType.Length. It is therefore formatted as a plain number,
 * while the three inputs are formatted as lengths. Each Calc evaluates first and then passes
 * inputs and result to WriteToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    ///Mott 82 
    /// </summary>
    public class EqBasePlateYieldingkxForCHS : EqEquation
    {
        /// <summary>
        /// {1}1/2{1} writes the exponent 1/2 between two copies of the second fixed token.
        /// Math.Sqrt in Calc matches that exponent, and d_0 divides outside the root in both the
        /// text and the code.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double b_i, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.95*({8}*{9}){1}1/2{1}/{10}) = {7} * (1.95*({11}*{12}){1}1/2{1}/{13}) = {5}{14}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                              NomenclatureBasePlate.DisplayName(60),
                                              TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(38),
                                              d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString()}, "DG7 Table 7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1.95*({7}*{8}){1}1/2{1}/{9} = 1.95*({10}*{11}){1}1/2{1}/{12} = {5}{13}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                              NomenclatureBasePlate.DisplayName(60),
                                              NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(38),
                                               d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString()}, "DG7 Table 7", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_i, double b_i, double d_0)
        {
            // Example: d_i = b_i = 400 and d_0 = 200 give 1.95 * 400 / 200 = 3.9. A factor of 2
            // gives 7.8.
            double result = TimesFactor * (1.95 * Math.Sqrt(d_i * b_i) / d_0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, b_i, d_0, result);
            }

            return result;
        }

        public static double Calc(double d_i, double b_i, double d_0)
        {
            // d_0 = 0 gives Infinity, or NaN when d_i*b_i is also 0. A negative product makes
            // Math.Sqrt return NaN. Nothing throws, and the value is logged and returned as it is.
            double result = 1.95 * Math.Sqrt(d_i * b_i) / d_0;

            if (IsLogginActive())
            {
                // The factor 1.0 is handed to WriteToLog, and MustApplyTimesFactor decides the
                // layout.
                WriteToLog(1.0, d_i, b_i, d_0, result);
            }

            return result;
        }
    }
}

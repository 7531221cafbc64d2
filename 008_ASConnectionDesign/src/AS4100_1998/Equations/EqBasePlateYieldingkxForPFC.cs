/*
 * Computes 1.5 times the square root of (d_i*b_i)/(d_c*b_fc), optionally scaled, and logs it under
 * DG7 Table 7 when logging is active. It uses the same symbols and template as the I-section form
 * and differs only in the coefficient, 1.5 instead of 2. The coefficient in the log text and in
 * Calc must be changed together for the two to stay consistent.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    ///Mott 82 -  Tab 12.7
    /// </summary>
    public class EqBasePlateYieldingkxForPFC : EqEquation
    {
        /// <summary>
        /// The result is formatted by ToSmartString without a DataType, while d_i, b_i, d_c and
        /// b_fc carry DataType.Length. Symbols DisplayName(45), (33), (40) and (28) line up with
        /// those four values in that order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double b_i, double d_c, double b_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.5*({8}*{9}/({10}*{11})){1}1/2{1}) = {7} * (1.5*({12}*{13}/({14}*{15})){1}1/2{1}) = {5}{16}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                              NomenclatureBasePlate.DisplayName(60),
                                              TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(28),
                                              d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString()},"DG7 Table 7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1.5*({7}*{8}/({9}*{10})){1}1/2{1} = 1.5*({11}*{12}/({13}*{14})){1}1/2{1} = {5}{15}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~","~*I~", "~*B~",
                                              NomenclatureBasePlate.DisplayName(60),
                                              NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(33), NomenclatureBasePlate.DisplayName(40), NomenclatureBasePlate.DisplayName(28),
                                              d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                              Result.ToSmartString()},"DG7 Table 7", EQuationPriority.Medium);
            }
        }
        
        public static double Calc(double TimesFactor, double d_i, double b_i, double d_c, double b_fc)
        {
            // Example: d_i = b_i = 400 and d_c = b_fc = 200 make the root 2, giving 1.5 * 2 = 3. A
            // factor of 1.2 gives 3.6. A factor of 0 with an infinite root gives NaN, not 0.
            double result = TimesFactor * (1.5 * Math.Sqrt(d_i * b_i / (d_c * b_fc)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_i, b_i, d_c, b_fc, result);
            }

            return result;
        }
        
        public static double Calc(double d_i, double b_i, double d_c, double b_fc)
        {
            // Zero in d_c or b_fc gives Infinity, and a negative ratio gives NaN. The value is
            // returned and logged without any check.
            double result = 1.5 * Math.Sqrt(d_i * b_i / (d_c * b_fc));

            if (IsLogginActive())
            {
                // Passing 1.0 lets MustApplyTimesFactor select the layout without the factor.
                WriteToLog(1.0, d_i, b_i, d_c, b_fc, result);
            }

            return result;
        }
    }
}

/*
 * Evaluates (b·x_4 − d_h·x_4 + 2·y_d² + s_p·y_d − d_h·y_d) / (y_d·x_4), optionally scaled by a
 * factor. When logging is active it writes the formula with substituted values to the equation
 * log. Calc computes the result first, then forwards the same arguments and result to WriteToLog,
 * which chooses a template with or without the factor. Unlike the neighbouring ratios, the
 * denominator has no factor of 2.
 */
using MathExtensions;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations {
    public class EqBasePlateISectionWithFourBoltsAlphad : EqEquation {
        #region Logging
		
        /// <summary>
        /// Names and values are listed in parameter order (b_fc, x_4, d_h, y_d, s_p). In the first
        /// template, {9} and {14} are therefore x_4, and {11} and {16} are y_d. Keep both lists in
        /// step when editing.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double x_4, double d_h, double y_d, double s_p, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9} - {10}*{9} + 2*{11}{1}2{1} + {12}*{11} - {10}*{11})/({11}*{9})) = {7} * (({13}*{14} - {15}*{14} + 2*{16}{1}2{1} + {17}*{16} - {15}*{16})/({16}*{14})) = {5}{18}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureBasePlate.DisplayName(EN.alpha_d),
                                 TimesFactor.ToSmartString(DataType.General),
                                 NomenclatureBasePlate.DisplayName(EN.b_fc),
                                 NomenclatureBasePlate.DisplayName(EN.x_4),
                                 NomenclatureBasePlate.DisplayName(EN.d_h),
                                 NomenclatureBasePlate.DisplayName(EN.y_d),
                                 NomenclatureBasePlate.DisplayName(EN.s_p),
                                 b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 y_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "DG7 Sec 10.1",
                                 EQuationPriority.Medium);

            else
                AddEquationToLog("{6} = ({7}*{8} - {9}*{8} + 2*{10}{1}2{1} + {11}*{10} - {9}*{10})/({10}*{8}) = ({12}*{13} - {14}*{13} + 2*{15}{1}2{1} + {16}*{15} - {14}*{15})/({15}*{13}) = {5}{17}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                  NomenclatureBasePlate.DisplayName(EN.alpha_d),
                                  NomenclatureBasePlate.DisplayName(EN.b_fc),
                                  NomenclatureBasePlate.DisplayName(EN.x_4),
                                  NomenclatureBasePlate.DisplayName(EN.d_h),
                                  NomenclatureBasePlate.DisplayName(EN.y_d),
                                  NomenclatureBasePlate.DisplayName(EN.s_p),
                                  b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  y_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                  "DG7 Sec 10.1",
                                  EQuationPriority.Medium);
        }

        #endregion Logging
		
        #region Methods
		
        /// <summary>
        /// The arguments take x_4 second, right after b_fc1, whereas the AlphaC ratio takes x_4
        /// last, so a call copied between them must be reordered. For example, b_fc1 = 200, x_4 =
        /// 100, d_h = 20, y_d = 50 and s_p = 100 give (20000 − 2000 + 5000 + 5000 − 1000) / 5000 =
        /// 5.4. A zero y_d or x_4 divides by zero and gives an infinity or NaN.
        /// </summary>
        public static Double Calc(double TimesFactor, double b_fc1, double x_4, double d_h, double y_d, double s_p) {
            Double _result = TimesFactor * ((b_fc1 * x_4 - d_h * x_4 + 2 * Math.Pow(y_d, 2) + s_p * y_d - d_h * y_d) / (y_d * x_4));
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fc1, x_4, d_h, y_d, s_p, _result);
            return _result;
        }

        public static Double Calc(double b_fc1, double x_4, double d_h, double y_d, double s_p) {
            // Computes the unscaled form and logs it with a factor of 1.
            Double _result = (b_fc1 * x_4 - d_h * x_4 + 2 * Math.Pow(y_d, 2) + s_p * y_d - d_h * y_d) / (y_d * x_4);
            if (IsLogginActive())
                WriteToLog(1, b_fc1, x_4, d_h, y_d, s_p, _result);
            return _result;
        }
		
        #endregion Methods
    }
}

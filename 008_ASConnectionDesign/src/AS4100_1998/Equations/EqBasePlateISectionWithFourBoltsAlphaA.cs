/*
 * Evaluates a single ratio of four lengths, (2·b² − 2·b·d_h + 4·y_4²) / (2·y_4·x_4), with an
 * overload that scales it by a factor. When logging is active it writes the substituted formula to
 * the equation log. Each Calc computes the value, then hands the same inputs and result to
 * WriteToLog, which formats names through NomenclatureBasePlate and values as lengths. The b_fc1
 * argument appears in the log under the b_fc display name.
 */
using MathExtensions;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations {
    public class EqBasePlateISectionWithFourBoltsAlphaa : EqEquation {
        #region Logging
		
        /// <summary>
        /// The two templates differ only in the leading factor term. The {1} markers surround the
        /// exponent 2 of each squared term. Placeholder numbering must follow the array order, with
        /// names from index 6 and their values after them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double d_h, double y_4, double x_4, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((2*{8}{1}2{1} - 2*{8}*{9} + 4*{10}{1}2{1})/(2*{10}*{11})) = {7} * ((2*{12}{1}2{1} - 2*{12}*{13} + 4*{14}{1}2{1})/(2*{14}*{15})) = {5}{16}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureBasePlate.DisplayName(EN.alpha_a),
                                 TimesFactor.ToSmartString(DataType.General),
                                 NomenclatureBasePlate.DisplayName(EN.b_fc),
                                 NomenclatureBasePlate.DisplayName(EN.d_h),
                                 NomenclatureBasePlate.DisplayName(EN.y_4),
                                 NomenclatureBasePlate.DisplayName(EN.x_4),
                                 b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 y_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "DG7 Sec 10.1",
                                 EQuationPriority.Medium);

            else
                AddEquationToLog("{6} = (2*{7}{1}2{1} - 2*{7}*{8} + 4*{9}{1}2{1})/(2*{9}*{10}) = (2*{11}{1}2{1} - 2*{11}*{12} + 4*{13}{1}2{1})/(2*{13}*{14}) = {5}{15}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                  NomenclatureBasePlate.DisplayName(EN.alpha_a),
                                  NomenclatureBasePlate.DisplayName(EN.b_fc),
                                  NomenclatureBasePlate.DisplayName(EN.d_h),
                                  NomenclatureBasePlate.DisplayName(EN.y_4),
                                  NomenclatureBasePlate.DisplayName(EN.x_4),
                                  b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  y_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                  "DG7 Sec 10.1",
                                  EQuationPriority.Medium);
        }

        #endregion Logging
		
        #region Methods
		
        public static Double Calc(double TimesFactor, double b_fc1, double d_h, double y_4, double x_4) {
            // For example, b_fc1 = 200, d_h = 20, y_4 = 50 and x_4 = 100 give (80000 − 8000 +
            // 10000) / 10000 = 8.2, or 16.4 with a factor of 2. The denominator is not guarded, so
            // a y_4 or x_4 of zero gives an infinity, or NaN when the numerator is also zero.
            Double _result = TimesFactor * ((2 * Math.Pow(b_fc1, 2) - 2 * b_fc1 * d_h + 4 * Math.Pow(y_4, 2)) / (2 * y_4 * x_4));
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fc1, d_h, y_4, x_4, _result);
            return _result;
        }

        public static Double Calc(double b_fc1, double d_h, double y_4, double x_4) {
            // Computes the same expression without scaling and logs it with a factor of 1.
            Double _result = (2 * Math.Pow(b_fc1, 2) - 2 * b_fc1 * d_h + 4 * Math.Pow(y_4, 2)) / (2 * y_4 * x_4);
            if (IsLogginActive())
                WriteToLog(1, b_fc1, d_h, y_4, x_4, _result);
            return _result;
        }
		
        #endregion Methods
    }
}

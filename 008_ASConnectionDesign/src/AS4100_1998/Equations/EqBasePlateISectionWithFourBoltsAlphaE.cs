/*
 * Evaluates (b·x_4 − 2·d_h·x_4 + 4·a_b² + 2·a_b·s_p − 2·a_b·d_h) / (2·a_b·x_4) from five lengths,
 * with an overload that multiplies the ratio by a factor. When equation logging is on it logs the
 * substitution. Each Calc computes the value first and passes it unchanged to WriteToLog, so the
 * log shows exactly what is returned. Its log name is the alpha_e entry, which
 * EqBasePlateISectionWithFourBoltsAlpha2 also displays as the third operand of its minimum.
 */
using MathExtensions;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations {
    public class EqBasePlateISectionWithFourBoltsAlphae : EqEquation {
        #region Logging
		
        /// <summary>
        /// Placeholders follow the parameter order b_fc, x_4, d_h, a_b, s_p. In the factor template
        /// the names sit at {8} to {12} and the values at {13} to {17}, each one index higher than
        /// in the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double x_4, double d_h, double a_b, double s_p, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9} - 2*{10}*{9} + 4*{11}{1}2{1} + 2*{11}*{12} - 2*{11}*{10})/(2*{11}*{9})) = {7} * (({13}*{14} - 2*{15}*{14} + 4*{16}{1}2{1} + 2*{16}*{17} - 2*{16}*{15})/(2*{16}*{14})) = {5}{18}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureBasePlate.DisplayName(EN.alpha_e),
                                 TimesFactor.ToSmartString(DataType.General),
                                 NomenclatureBasePlate.DisplayName(EN.b_fc),
                                 NomenclatureBasePlate.DisplayName(EN.x_4),
                                 NomenclatureBasePlate.DisplayName(EN.d_h),
                                 NomenclatureBasePlate.DisplayName(EN.a_b),
                                 NomenclatureBasePlate.DisplayName(EN.s_p),
                                 b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 a_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "DG7 Sec 10.1",
                                 EQuationPriority.Medium);

            else
                AddEquationToLog("{6} = ({7}*{8} - 2*{9}*{8} + 4*{10}{1}2{1} + 2*{10}*{11} - 2*{10}*{9})/(2*{10}*{8}) = ({12}*{13} - 2*{14}*{13} + 4*{15}{1}2{1} + 2*{15}*{16} - 2*{15}*{14})/(2*{15}*{13}) = {5}{17}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                  NomenclatureBasePlate.DisplayName(EN.alpha_e),
                                  NomenclatureBasePlate.DisplayName(EN.b_fc),
                                  NomenclatureBasePlate.DisplayName(EN.x_4),
                                  NomenclatureBasePlate.DisplayName(EN.d_h),
                                  NomenclatureBasePlate.DisplayName(EN.a_b),
                                  NomenclatureBasePlate.DisplayName(EN.s_p),
                                  b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  a_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                  "DG7 Sec 10.1",
                                  EQuationPriority.Medium);
        }

        #endregion Logging
		
        #region Methods
		
        public static Double Calc(double TimesFactor, double b_fc1, double x_4, double d_h, double a_b, double s_p) {
            // For example, b_fc1 = 200, x_4 = 100, d_h = 20, a_b = 40 and s_p = 100 give (20000 −
            // 4000 + 6400 + 8000 − 1600) / 8000 = 3.6, or 7.2 with a factor of 2. The numerator
            // goes negative when d_h is large compared with b_fc1 and a_b. A zero a_b or x_4 gives
            // an infinity or NaN, and neither case is checked here.
            Double _result = TimesFactor * ((b_fc1 * x_4 - 2 * d_h * x_4 + 4 * Math.Pow(a_b, 2) + 2 * a_b * s_p - 2 * a_b * d_h) / (2 * a_b * x_4));
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fc1, x_4, d_h, a_b, s_p, _result);
            return _result;
        }

        public static Double Calc(double b_fc1, double x_4, double d_h, double a_b, double s_p) {
            // Computes the same expression without the factor. The argument order matches the
            // scaled overload after its first parameter.
            Double _result = (b_fc1 * x_4 - 2 * d_h * x_4 + 4 * Math.Pow(a_b, 2) + 2 * a_b * s_p - 2 * a_b * d_h) / (2 * a_b * x_4);
            if (IsLogginActive())
                WriteToLog(1, b_fc1, x_4, d_h, a_b, s_p, _result);
            return _result;
        }
		
        #endregion Methods
    }
}

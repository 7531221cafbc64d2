/*
 * Evaluates (b² − d_h·b + 2·y_c² + s_p·y_c) / (2·y_c·x_4) from five lengths, optionally multiplied
 * by a factor. When equation logging is on it logs the substituted formula. Each Calc computes the
 * result before logging, so logging never changes what is returned. Its log name is the alpha_c
 * entry, the same name EqBasePlateISectionWithFourBoltsAlpha2 shows for the first operand of its
 * minimum.
 */
using MathExtensions;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations {
    public class EqBasePlateISectionWithFourBoltsAlphac : EqEquation {
        #region Logging
		
        /// <summary>
        /// The factor branch and the plain branch list the same names and values. The plain branch
        /// drops the factor, so every later placeholder shifts down by one, which is why the two
        /// templates are numbered differently.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double d_h, double y_c, double s_p, double x_4, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} - {9}*{8} + 2*{10}{1}2{1} + {11}*{10})/(2*{10}*{12})) = {7} * (({13}{1}2{1} - {14}*{13} + 2*{15}{1}2{1} + {16}*{15})/(2*{15}*{17})) = {5}{18}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureBasePlate.DisplayName(EN.alpha_c),
                                 TimesFactor.ToSmartString(DataType.General),
                                 NomenclatureBasePlate.DisplayName(EN.b_fc),
                                 NomenclatureBasePlate.DisplayName(EN.d_h),
                                 NomenclatureBasePlate.DisplayName(EN.y_c),
                                 NomenclatureBasePlate.DisplayName(EN.s_p),
                                 NomenclatureBasePlate.DisplayName(EN.x_4),
                                 b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "DG7 Sec 10.1",
                                 EQuationPriority.Medium);

            else
                AddEquationToLog("{6} = ({7}{1}2{1} - {8}*{7} + 2*{9}{1}2{1} + {10}*{9})/(2*{9}*{11}) = ({12}{1}2{1} - {13}*{12} + 2*{14}{1}2{1} + {15}*{14})/(2*{14}*{16}) = {5}{17}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                  NomenclatureBasePlate.DisplayName(EN.alpha_c),
                                  NomenclatureBasePlate.DisplayName(EN.b_fc),
                                  NomenclatureBasePlate.DisplayName(EN.d_h),
                                  NomenclatureBasePlate.DisplayName(EN.y_c),
                                  NomenclatureBasePlate.DisplayName(EN.s_p),
                                  NomenclatureBasePlate.DisplayName(EN.x_4),
                                  b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  y_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  s_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                  "DG7 Sec 10.1",
                                  EQuationPriority.Medium);
        }

        #endregion Logging
		
        #region Methods
		
        public static Double Calc(double TimesFactor, double b_fc1, double d_h, double y_c, double s_p, double x_4) {
            // For example, b_fc1 = 200, d_h = 20, y_c = 50, s_p = 100 and x_4 = 100 give (40000 −
            // 4000 + 5000 + 5000) / 10000 = 4.6, or 9.2 with a factor of 2. Only y_c and x_4
            // appear in the denominator, so either being zero gives an infinity or NaN, and no
            // exception is thrown.
            Double _result = TimesFactor * ((Math.Pow(b_fc1, 2) - d_h * b_fc1 + 2 * Math.Pow(y_c, 2) + s_p * y_c) / (2 * y_c * x_4));
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fc1, d_h, y_c, s_p, x_4, _result);
            return _result;
        }

        public static Double Calc(double b_fc1, double d_h, double y_c, double s_p, double x_4) {
            // Matches the scaled overload with the factor left out, and the logger receives 1 in
            // its place.
            Double _result = (Math.Pow(b_fc1, 2) - d_h * b_fc1 + 2 * Math.Pow(y_c, 2) + s_p * y_c) / (2 * y_c * x_4);
            if (IsLogginActive())
                WriteToLog(1, b_fc1, d_h, y_c, s_p, x_4, _result);
            return _result;
        }
		
        #endregion Methods
    }
}

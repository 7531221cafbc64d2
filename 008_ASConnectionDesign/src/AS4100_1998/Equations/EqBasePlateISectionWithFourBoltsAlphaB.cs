/*
 * Evaluates (b·(b − d_h)·(a_b + y_4) + 2·(y_4 + a_b)·a_b·y_4) / (2·a_b·y_4·x_4) from five lengths,
 * with an overload that multiplies the ratio by a factor. Calc computes the result first, then
 * passes the inputs and result to WriteToLog only when logging is active. WriteToLog picks the
 * template with or without the factor via MustApplyTimesFactor. The factorless overload logs with
 * a factor of 1.
 */
using MathExtensions;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations {
    public class EqBasePlateISectionWithFourBoltsAlphab : EqEquation {
        #region Logging
		
        /// <summary>
        /// Values are listed in the same order as the names, so names {8} to {12} pair with values
        /// {13} to {17}. Reordering one list without the other would mislabel the logged
        /// substitution. The template writes ({10} + {11}) for a_b + y_4, which matches the code.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double d_h, double a_b, double y_4, double x_4, double Result) {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*({8} - {9})*({10} + {11}) + 2*({11} + {10})*{10}*{11})/(2*{10}*{11}*{12})) = {7} * (({13}*({13} - {14})*({15} + {16}) + 2*({16} + {15})*{15}*{16})/(2*{15}*{16}*{17})) = {5}{18}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureBasePlate.DisplayName(EN.alpha_b),
                                 TimesFactor.ToSmartString(DataType.General),
                                 NomenclatureBasePlate.DisplayName(EN.b_fc),
                                 NomenclatureBasePlate.DisplayName(EN.d_h),
                                 NomenclatureBasePlate.DisplayName(EN.a_b),
                                 NomenclatureBasePlate.DisplayName(EN.y_4),
                                 NomenclatureBasePlate.DisplayName(EN.x_4),
                                 b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 a_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 y_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                 "DG7 Sec 10.1",
                                 EQuationPriority.Medium);

            else
                AddEquationToLog("{6} = ({7}*({7} - {8})*({9} + {10}) + 2*({10} + {9})*{9}*{10})/(2*{9}*{10}*{11}) = ({12}*({12} - {13})*({14} + {15}) + 2*({15} + {14})*{14}*{15})/(2*{14}*{15}*{16}) = {5}{17}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                  NomenclatureBasePlate.DisplayName(EN.alpha_b),
                                  NomenclatureBasePlate.DisplayName(EN.b_fc),
                                  NomenclatureBasePlate.DisplayName(EN.d_h),
                                  NomenclatureBasePlate.DisplayName(EN.a_b),
                                  NomenclatureBasePlate.DisplayName(EN.y_4),
                                  NomenclatureBasePlate.DisplayName(EN.x_4),
                                  b_fc1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  a_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  y_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  x_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                  "DG7 Sec 10.1",
                                  EQuationPriority.Medium);
        }

        #endregion Logging
		
        #region Methods
		
        public static Double Calc(double TimesFactor, double b_fc1, double d_h, double a_b, double y_4, double x_4) {
            // Both numerator terms share the factor (a_b + y_4), so the numerator equals (a_b +
            // y_4)·(b·(b − d_h) + 2·a_b·y_4). For example, b_fc1 = 200, d_h = 20, a_b = 40, y_4 =
            // 50 and x_4 = 100 give 90·(36000 + 4000) = 3,600,000 over 400,000, which is 9. A zero
            // in a_b, y_4 or x_4 divides by zero and yields an infinity or NaN rather than an
            // exception.
            Double _result = TimesFactor * ((b_fc1 * (b_fc1 - d_h) * (a_b + y_4) + 2 * (y_4 + a_b) * a_b * y_4) / (2 * a_b * y_4 * x_4));
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fc1, d_h, a_b, y_4, x_4, _result);
            return _result;
        }

        public static Double Calc(double b_fc1, double d_h, double a_b, double y_4, double x_4) {
            // This is the unscaled form of the same expression. Its argument order matches the
            // scaled overload without the leading factor.
            Double _result = (b_fc1 * (b_fc1 - d_h) * (a_b + y_4) + 2 * (y_4 + a_b) * a_b * y_4) / (2 * a_b * y_4 * x_4);
            if (IsLogginActive())
                WriteToLog(1, b_fc1, d_h, a_b, y_4, x_4, _result);
            return _result;
        }
		
        #endregion Methods
    }
}

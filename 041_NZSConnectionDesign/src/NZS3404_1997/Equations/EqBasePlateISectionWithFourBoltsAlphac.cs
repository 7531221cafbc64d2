/*
 * Evaluates (b_fc1^2 - d_h*b_fc1 + 2*y_c^2 + s_p*y_c) / (2*y_c*x_4), optionally multiplied by a
 * times factor, and writes the working to the equation log when logging is on. Calc computes first
 * and then passes the inputs and result to WriteToLog. WriteToLog uses MustApplyTimesFactor to
 * pick the factored or plain template. The result is shown under symbol entry 21, the same entry
 * Alpha2 uses for its first input, alpha_c.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateISectionWithFourBoltsAlphac : EqEquation
    {
        /// <summary>
        /// Symbol entries 35, 47, 120, 91 and 116 match b_fc1, d_h, y_c, s_p and x_4 in order, and
        /// the value strings follow in that same order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double d_h, double y_c, double s_p, double x_4, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor sits at {7}, so every symbol and value here is one index higher than
                // in the plain template. Squares print as the symbol with 2 wrapped in the {1}
                // marker.
                EqEquation.AddEquationToLog(@"{6} = {7} * (({8}{1}2{1} - {9}*{8} + 2*{10}{1}2{1} + {11}*{10})/(2*{10}*{12})) = {7} * (({13}{1}2{1} - {14}*{13} + 2*{15}{1}2{1} + {16}*{15})/(2*{15}*{17})) = {5}{18}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(21),
                    TimesFactor.ToSmartString(DataType.NoDecNoSep),
                    NomenclatureBasePlate.DisplayName(35),
                    NomenclatureBasePlate.DisplayName(47),
                    NomenclatureBasePlate.DisplayName(120),
                    NomenclatureBasePlate.DisplayName(91),
                    NomenclatureBasePlate.DisplayName(116),
                    b_fc1.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    y_c.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    s_p.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    x_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Symbol, "{2}[", "]{2}") },
                    "ASI DG7 Sec 10.1",
                    EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = ({7}{1}2{1} - {8}*{7} + 2*{9}{1}2{1} + {10}*{9})/(2*{9}*{11}) = ({12}{1}2{1} - {13}*{12} + 2*{14}{1}2{1} + {15}*{14})/(2*{14}*{16}) = {5}{17}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(21),
                    NomenclatureBasePlate.DisplayName(35),
                    NomenclatureBasePlate.DisplayName(47),
                    NomenclatureBasePlate.DisplayName(120),
                    NomenclatureBasePlate.DisplayName(91),
                    NomenclatureBasePlate.DisplayName(116),
                    b_fc1.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    y_c.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    s_p.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    x_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Symbol, "{2}[", "]{2}") },
                    "ASI DG7 Sec 10.1",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Evaluates equations with the times factor
        /// </summary>
        public static double Calc(double TimesFactor, double b_fc1, double d_h, double y_c, double s_p, double x_4)
        {
            // Example: b_fc1 300, d_h 20, y_c 60, s_p 200 and x_4 100 give (90000 - 6000 + 7200 +
            // 12000) / 12000 = 103200 / 12000 = 8.6. A zero y_c or x_4 gives infinity or NaN
            // rather than an exception.
            double Result = TimesFactor * ((Math.Pow(b_fc1, 2) - d_h * b_fc1 + 2 * Math.Pow(y_c, 2) + s_p * y_c) / (2 * y_c * x_4));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fc1, d_h, y_c, s_p, x_4, Result);
            }


            return Result;
        }

        /// <summary>
        /// Evaluates equations
        /// </summary>
        public static double Calc(double b_fc1, double d_h, double y_c, double s_p, double x_4)
        {
            // This is the same expression without the multiplier; the two overloads must stay in
            // step.
            double Result = (Math.Pow(b_fc1, 2) - d_h * b_fc1 + 2 * Math.Pow(y_c, 2) + s_p * y_c) / (2 * y_c * x_4);
            if (EqEquation.IsLogginActive())
            {
                // Logged with a factor of 1, so the recorded result equals the unscaled value.
                WriteToLog(1, b_fc1, d_h, y_c, s_p, x_4, Result);
            }

            return Result;
        }

    } // end of class
} // end of namespace

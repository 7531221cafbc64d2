/*
 * Evaluates (b_fc1*x_4 - d_h*x_4 + 2*y_d^2 + s_p*y_d - d_h*y_d) / (y_d*x_4), optionally multiplied
 * by a times factor, and logs the working when logging is on. Calc computes first and passes the
 * inputs and result to WriteToLog. WriteToLog chooses the factored or plain template through
 * MustApplyTimesFactor. The result is shown under symbol entry 22, the entry Alpha2 uses for
 * alpha_d.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateISectionWithFourBoltsAlphad : EqEquation
    {
        /// <summary>
        /// Parameters arrive as b_fc1, x_4, d_h, y_d, s_p, with x_4 second, unlike Alphaa and
        /// Alphac. Symbol entries 35, 116, 47, 121 and 91 follow this same order, as do the value
        /// strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double x_4, double d_h, double y_d, double s_p, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The indices are {8} b_fc1, {9} x_4, {10} d_h, {11} y_d and {12} s_p. The plain
                // template below uses the same layout one index lower.
                EqEquation.AddEquationToLog(@"{6} = {7} * (({8}*{9} - {10}*{9} + 2*{11}{1}2{1} + {12}*{11} - {10}*{11})/({11}*{9})) = {7} * (({13}*{14} - {15}*{14} + 2*{16}{1}2{1} + {17}*{16} - {15}*{16})/({16}*{14})) = {5}{18}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(22),
                    TimesFactor.ToSmartString(DataType.NoDecNoSep),
                    NomenclatureBasePlate.DisplayName(35),
                    NomenclatureBasePlate.DisplayName(116),
                    NomenclatureBasePlate.DisplayName(47),
                    NomenclatureBasePlate.DisplayName(121),
                    NomenclatureBasePlate.DisplayName(91),
                    b_fc1.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    x_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    y_d.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    s_p.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Symbol, "{2}[", "]{2}") },
                    "ASI DG7 Sec 10.1",
                    EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = ({7}*{8} - {9}*{8} + 2*{10}{1}2{1} + {11}*{10} - {9}*{10})/({10}*{8}) = ({12}*{13} - {14}*{13} + 2*{15}{1}2{1} + {16}*{15} - {14}*{15})/({15}*{13}) = {5}{17}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(22),
                    NomenclatureBasePlate.DisplayName(35),
                    NomenclatureBasePlate.DisplayName(116),
                    NomenclatureBasePlate.DisplayName(47),
                    NomenclatureBasePlate.DisplayName(121),
                    NomenclatureBasePlate.DisplayName(91),
                    b_fc1.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    x_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    y_d.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    s_p.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Symbol, "{2}[", "]{2}") },
                    "ASI DG7 Sec 10.1",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Evaluates equations with the times factor
        /// </summary>
        public static double Calc(double TimesFactor, double b_fc1, double x_4, double d_h, double y_d, double s_p)
        {
            // Example: b_fc1 300, x_4 100, d_h 20, y_d 60 and s_p 200 give (30000 - 2000 + 7200 +
            // 12000 - 1200) / 6000 = 46000 / 6000, about 7.67. A zero y_d or x_4 gives infinity or
            // NaN rather than an exception.
            double Result = TimesFactor * ((b_fc1 * x_4 - d_h * x_4 + 2 * Math.Pow(y_d, 2) + s_p * y_d - d_h * y_d) / (y_d * x_4));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fc1, x_4, d_h, y_d, s_p, Result);
            }


            return Result;
        }

        /// <summary>
        /// Evaluates equations
        /// </summary>
        public static double Calc(double b_fc1, double x_4, double d_h, double y_d, double s_p)
        {
            // Callers must pass x_4 second here. Swapping it with d_h still compiles, since all
            // arguments are doubles, but it changes the result.
            double Result = (b_fc1 * x_4 - d_h * x_4 + 2 * Math.Pow(y_d, 2) + s_p * y_d - d_h * y_d) / (y_d * x_4);
            if (EqEquation.IsLogginActive())
            {
                // Logged with a factor of 1, so the recorded result equals the unscaled value.
                WriteToLog(1, b_fc1, x_4, d_h, y_d, s_p, Result);
            }

            return Result;
        }

    } // end of class
} // end of namespace

/*
 * Evaluates (2*b_fc1^2 - 2*b_fc1*d_h + 4*y_4^2) / (2*y_4*x_4), optionally multiplied by a times
 * factor, and writes the symbolic and numeric working to the equation log when logging is on. Calc
 * computes the value first and passes all inputs and the result to WriteToLog. WriteToLog chooses
 * the factored or plain template through MustApplyTimesFactor. The result is shown under symbol
 * entry 19.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateISectionWithFourBoltsAlphaa : EqEquation
    {
        /// <summary>
        /// The four symbol entries 35, 47, 119 and 116 stand for b_fc1, d_h, y_4 and x_4 in that
        /// order, matching the value strings that follow. Reordering either list misaligns the
        /// printed working.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double d_h, double y_4, double x_4, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Squares are written as the symbol followed by 2 wrapped in the {1} marker. The
                // factored template shifts every symbol and value index up by one to make room for
                // the factor at {7}.
                EqEquation.AddEquationToLog(@"{6} = {7} * ((2*{8}{1}2{1} - 2*{8}*{9} + 4*{10}{1}2{1})/(2*{10}*{11})) = {7} * ((2*{12}{1}2{1} - 2*{12}*{13} + 4*{14}{1}2{1})/(2*{14}*{15})) = {5}{16}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(19),
                    TimesFactor.ToSmartString(DataType.NoDecNoSep),
                    NomenclatureBasePlate.DisplayName(35),
                    NomenclatureBasePlate.DisplayName(47),
                    NomenclatureBasePlate.DisplayName(119),
                    NomenclatureBasePlate.DisplayName(116),
                    b_fc1.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    y_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    x_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Symbol, "{2}[", "]{2}") },
                    "ASI DG7 Sec 10.1",
                    EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = (2*{7}{1}2{1} - 2*{7}*{8} + 4*{9}{1}2{1})/(2*{9}*{10}) = (2*{11}{1}2{1} - 2*{11}*{12} + 4*{13}{1}2{1})/(2*{13}*{14}) = {5}{15}{5}",
                    new string[] {
                   "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(19),
                    NomenclatureBasePlate.DisplayName(35),
                    NomenclatureBasePlate.DisplayName(47),
                    NomenclatureBasePlate.DisplayName(119),
                    NomenclatureBasePlate.DisplayName(116),
                    b_fc1.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    y_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    x_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Symbol, "{2}[", "]{2}") },
                    "ASI DG7 Sec 10.1",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Evaluates equations with the times factor
        /// </summary>
        public static double Calc(double TimesFactor, double b_fc1, double d_h, double y_4, double x_4)
        {
            // Example: b_fc1 300, d_h 20, y_4 50 and x_4 100 give (180000 - 12000 + 10000) / 10000
            // = 17.8. A zero y_4 or x_4 makes a double division by zero, which yields infinity or
            // NaN rather than an exception.
            double Result = TimesFactor * ((2 * Math.Pow(b_fc1, 2) - 2 * b_fc1 * d_h + 4 * Math.Pow(y_4, 2)) / (2 * y_4 * x_4));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fc1, d_h, y_4, x_4, Result);
            }


            return Result;
        }

        /// <summary>
        /// Evaluates equations
        /// </summary>
        public static double Calc(double b_fc1, double d_h, double y_4, double x_4)
        {
            double Result = (2 * Math.Pow(b_fc1, 2) - 2 * b_fc1 * d_h + 4 * Math.Pow(y_4, 2)) / (2 * y_4 * x_4);
            if (EqEquation.IsLogginActive())
            {
                // Passes 1 as the factor, so the logged result is the unscaled value just
                // computed.
                WriteToLog(1, b_fc1, d_h, y_4, x_4, Result);
            }

            return Result;
        }

    } // end of class
} // end of namespace

/*
 * Evaluates (b_fc1*x_4 - 2*d_h*x_4 + 4*a_b^2 + 2*a_b*s_p - 2*a_b*d_h) / (2*a_b*x_4), optionally
 * multiplied by a times factor, and writes the working to the equation log when logging is on.
 * Calc computes first and passes the inputs and result to WriteToLog. There, MustApplyTimesFactor
 * chooses between the factored and plain templates. The result is shown under symbol entry 23, the
 * entry Alpha2 uses for alpha_e.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateISectionWithFourBoltsAlphae : EqEquation
    {
        /// <summary>
        /// Inputs come in the order b_fc1, x_4, d_h, a_b, s_p. Symbol entries 35, 116, 47, 8 and 91
        /// follow that order, as do the value strings, so both lists must change together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double x_4, double d_h, double a_b, double s_p, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Here {9} is x_4, {10} is d_h and {11} is a_b, so the printed denominator
                // 2*{11}*{9} reads 2*a_b*x_4 as in the code. The plain template uses the same
                // layout one index lower.
                EqEquation.AddEquationToLog(@"{6} = {7} * (({8}*{9} - 2*{10}*{9} + 4*{11}{1}2{1} + 2*{11}*{12} - 2*{11}*{10})/(2*{11}*{9})) = {7} * (({13}*{14} - 2*{15}*{14} + 4*{16}{1}2{1} + 2*{16}*{17} - 2*{16}*{15})/(2*{16}*{14})) = {5}{18}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(23),
                    TimesFactor.ToSmartString(DataType.NoDecNoSep),
                    NomenclatureBasePlate.DisplayName(35),
                    NomenclatureBasePlate.DisplayName(116),
                    NomenclatureBasePlate.DisplayName(47),
                    NomenclatureBasePlate.DisplayName(8),
                    NomenclatureBasePlate.DisplayName(91),
                    b_fc1.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    x_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    a_b.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    s_p.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Symbol, "{2}[", "]{2}") },
                    "ASI DG7 Sec 10.1",
                    EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = ({7}*{8} - 2*{9}*{8} + 4*{10}{1}2{1} + 2*{10}*{11} - 2*{10}*{9})/(2*{10}*{8}) = ({12}*{13} - 2*{14}*{13} + 4*{15}{1}2{1} + 2*{15}*{16} - 2*{15}*{14})/(2*{15}*{13}) = {5}{17}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(23),
                    NomenclatureBasePlate.DisplayName(35),
                    NomenclatureBasePlate.DisplayName(116),
                    NomenclatureBasePlate.DisplayName(47),
                    NomenclatureBasePlate.DisplayName(8),
                    NomenclatureBasePlate.DisplayName(91),
                    b_fc1.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    x_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    a_b.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    s_p.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Symbol, "{2}[", "]{2}") },
                    "ASI DG7 Sec 10.1",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Evaluates equations with the times factor
        /// </summary>
        public static double Calc(double TimesFactor, double b_fc1, double x_4, double d_h, double a_b, double s_p)
        {
            // Example: b_fc1 300, x_4 100, d_h 20, a_b 40 and s_p 200 give (30000 - 4000 + 6400 +
            // 16000 - 1600) / 8000 = 46800 / 8000 = 5.85. A zero a_b or x_4 gives infinity or NaN
            // rather than an exception.
            double Result = TimesFactor * ((b_fc1 * x_4 - 2 * d_h * x_4 + 4 * Math.Pow(a_b, 2) + 2 * a_b * s_p - 2 * a_b * d_h) / (2 * a_b * x_4));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fc1, x_4, d_h, a_b, s_p, Result);
            }


            return Result;
        }

        /// <summary>
        /// Evaluates equations
        /// </summary>
        public static double Calc(double b_fc1, double x_4, double d_h, double a_b, double s_p)
        {
            // This is the same expression without the multiplier. Because x_4 is the second
            // argument, callers must not pass the arguments in the Alphaa or Alphac order.
            double Result = (b_fc1 * x_4 - 2 * d_h * x_4 + 4 * Math.Pow(a_b, 2) + 2 * a_b * s_p - 2 * a_b * d_h) / (2 * a_b * x_4);
            if (EqEquation.IsLogginActive())
            {
                // Logged with a factor of 1, so the recorded result equals the unscaled value.
                WriteToLog(1, b_fc1, x_4, d_h, a_b, s_p, Result);
            }

            return Result;
        }

    } // end of class
} // end of namespace

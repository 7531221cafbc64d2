/*
 * Evaluates (b_fc1*(b_fc1 - d_h)*(a_b + y_4) + 2*(y_4 + a_b)*a_b*y_4) / (2*a_b*y_4*x_4),
 * optionally scaled by a times factor, and logs the working when logging is on. Each Calc overload
 * computes first and then passes the inputs and result to WriteToLog. Its two templates differ
 * only by the factor term, chosen through MustApplyTimesFactor. The result appears under symbol
 * entry 20, and its inputs use the same entries as the other alpha equations.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateISectionWithFourBoltsAlphab : EqEquation
    {
        /// <summary>
        /// Symbol entries 35, 47, 8, 119 and 116 line up with b_fc1, d_h, a_b, y_4 and x_4. The
        /// value strings follow in the same order, so both lists must change together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc1, double d_h, double a_b, double y_4, double x_4, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Here {10} is a_b and {11} is y_4, so ({10} + {11}) prints a_b + y_4 and 2*({11}
                // + {10}) prints y_4 + a_b, in the same order as the code's terms.
                EqEquation.AddEquationToLog(@"{6} = {7} * (({8}*({8} - {9})*({10} + {11}) + 2*({11} + {10})*{10}*{11})/(2*{10}*{11}*{12})) = {7} * (({13}*({13} - {14})*({15} + {16}) + 2*({16} + {15})*{15}*{16})/(2*{15}*{16}*{17})) = {5}{18}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(20),
                    TimesFactor.ToSmartString(DataType.NoDecNoSep),
                    NomenclatureBasePlate.DisplayName(35),
                    NomenclatureBasePlate.DisplayName(47),
                    NomenclatureBasePlate.DisplayName(8),
                    NomenclatureBasePlate.DisplayName(119),
                    NomenclatureBasePlate.DisplayName(116),
                    b_fc1.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    a_b.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    y_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    x_4.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Symbol, "{2}[", "]{2}") },
                    "ASI DG7 Sec 10.1",
                    EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = ({7}*({7} - {8})*({9} + {10}) + 2*({10} + {9})*{9}*{10})/(2*{9}*{10}*{11}) = ({12}*({12} - {13})*({14} + {15}) + 2*({15} + {14})*{14}*{15})/(2*{14}*{15}*{16}) = {5}{17}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureBasePlate.DisplayName(20),
                    NomenclatureBasePlate.DisplayName(35),
                    NomenclatureBasePlate.DisplayName(47),
                    NomenclatureBasePlate.DisplayName(8),
                    NomenclatureBasePlate.DisplayName(119),
                    NomenclatureBasePlate.DisplayName(116),
                    b_fc1.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
                    a_b.ToSmartString(DataType.Symbol, "{2}[", "]{2}"),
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
        public static double Calc(double TimesFactor, double b_fc1, double d_h, double a_b, double y_4, double x_4)
        {
            // Example: b_fc1 300, d_h 20, a_b 40, y_4 50 and x_4 100 give (300*280*90 +
            // 2*90*40*50) / 400000 = (7560000 + 360000) / 400000 = 19.8. A zero a_b, y_4 or x_4
            // yields infinity or NaN rather than an exception.
            double Result = TimesFactor * ((b_fc1 * (b_fc1 - d_h) * (a_b + y_4) + 2 * (y_4 + a_b) * a_b * y_4) / (2 * a_b * y_4 * x_4));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_fc1, d_h, a_b, y_4, x_4, Result);
            }


            return Result;
        }

        /// <summary>
        /// Evaluates equations
        /// </summary>
        public static double Calc(double b_fc1, double d_h, double a_b, double y_4, double x_4)
        {
            // This is the same expression as the factored overload without the multiplier; keep
            // the two in step when changing the formula.
            double Result = (b_fc1 * (b_fc1 - d_h) * (a_b + y_4) + 2 * (y_4 + a_b) * a_b * y_4) / (2 * a_b * y_4 * x_4);
            if (EqEquation.IsLogginActive())
            {
                // The plain overload logs with a factor of 1, so the recorded result is the
                // unscaled value.
                WriteToLog(1, b_fc1, d_h, a_b, y_4, x_4, Result);
            }

            return Result;
        }

    } // end of class
} // end of namespace

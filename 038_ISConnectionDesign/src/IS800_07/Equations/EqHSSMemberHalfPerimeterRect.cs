/*
 * Computes the half perimeter of a rectangular hollow section less a slot width. It adds depth and
 * width, corrects for rounded corners by r_o·(π − 4), and subtracts b_sw, with an optional
 * TimesFactor. Both Calc overloads log through WriteToLog when logging is on. WriteToLog renders
 * the formula once with symbols and once with the substituted lengths.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    public class EqHSSMemberHalfPerimeterRect : EqEquation
    {
        /// <summary>
        /// Slot 7 carries the factor only in the factored layout, hence the 17 and 16 entries. π is
        /// written literally in the equation text, not taken from a slot.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double b, double r_o, double b_sw, double Result)
        {
            string equation;
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] values = new string[17];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(0x68);
                values[7] = TimesFactor.ToSmartString();
                values[8] = NomenclatureBracing.DisplayName(0x15);
                values[9] = NomenclatureBracing.DisplayName(10);
                values[10] = NomenclatureBracing.DisplayName(0x55);
                values[11] = NomenclatureBracing.DisplayName(0x11);
                values[12] = d.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[13] = b.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[14] = r_o.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[15] = b_sw.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[0x10] = Result.ToSmartString(DataType.Length, "{2}[", "]{2}");
                equation = "{6} = {7} * (({8} + {9}) + {10}*(π - 4) - {11}) = {7} * (({12} + {13}) + {14}*(π - 4) - {15}) = {5}{16}{5}";
                AddEquationToLog(equation, values, "ASI DG21 Sec. 3.11", EQuationPriority.Medium);
            }
            else
            {
                string[] values = new string[16];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(0x68);
                values[7] = NomenclatureBracing.DisplayName(0x15);
                values[8] = NomenclatureBracing.DisplayName(10);
                values[9] = NomenclatureBracing.DisplayName(0x55);
                values[10] = NomenclatureBracing.DisplayName(0x11);
                values[11] = d.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[12] = b.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[13] = r_o.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[14] = b_sw.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[15] = Result.ToSmartString(DataType.Length, "{2}[", "]{2}");
                equation = "{6} = ({7} + {8}) + {9}*(π - 4) - {10} = ({11} + {12}) + {13}*(π - 4) - {14} = {5}{15}{5}";
                AddEquationToLog(equation, values, "ASI DG21 Sec. 3.11", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d, double b, double r_o, double b_sw)
        {
            // π − 4 is about −0.858, so each unit of r_o shortens the length. For example, d=200,
            // b=100, r_o=10, b_sw=20 gives 300 − 8.58 − 20 ≈ 271.42. With r_o = 0 the result is
            // simply d + b − b_sw. A large b_sw gives a negative result, since nothing clamps it.
            double result = TimesFactor * ((d + b) + (r_o * (Math.PI - 4.0)) - b_sw);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d, b, r_o, b_sw, result);
            }
            return result;
        }

        public static double Calc(double d, double b, double r_o, double b_sw)
        {
            // Unfactored form; the log call receives 1.0 as the factor.
            double result = (d + b) + (r_o * (Math.PI - 4.0)) - b_sw;
            if (IsLogginActive())
            {
                WriteToLog(1.0, d, b, r_o, b_sw, result);
            }
            return result;
        }
    }
}

/*
 * Computes the half perimeter of a circular hollow section, π·d_o/2, minus a slot width b_sw, with
 * an optional TimesFactor. Each Calc overload logs the symbolic and substituted formula through
 * WriteToLog when IsLogginActive is true.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    public class EqHSSMemberHalfPerimeterRound : EqEquation
    {
        /// <summary>
        /// Slots 0–5 are the shared markup tokens, followed by symbols and then formatted lengths.
        /// The factored layout adds TimesFactor at slot 7 and shifts the rest by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_o, double b_sw, double Result)
        {
            string equation;
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] values = new string[13];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(0x68);
                values[7] = TimesFactor.ToSmartString();
                values[8] = NomenclatureBracing.DisplayName(0x19);
                values[9] = NomenclatureBracing.DisplayName(0x11);
                values[10] = d_o.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[11] = b_sw.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[12] = Result.ToSmartString(DataType.Length, "{2}[", "]{2}");
                // π and the /2 are literal text, so only d_o, b_sw and the result need value
                // slots.
                equation = "{6} = {7} * (π*{8}/2 - {9}) = {7} * (π*{10}/2 - {11}) = {5}{12}{5}";
                AddEquationToLog(equation, values, "ASI DG21 Sec. 3.11", EQuationPriority.Medium);
            }
            else
            {
                string[] values = new string[12];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(0x68);
                values[7] = NomenclatureBracing.DisplayName(0x19);
                values[8] = NomenclatureBracing.DisplayName(0x11);
                values[9] = d_o.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[10] = b_sw.ToSmartString(DataType.Length, "{2}[", "]{2}");
                values[11] = Result.ToSmartString(DataType.Length, "{2}[", "]{2}");
                equation = "{6} = π*{7}/2 - {8} = π*{9}/2 - {10} = {5}{11}{5}";
                AddEquationToLog(equation, values, "ASI DG21 Sec. 3.11", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_o, double b_sw)
        {
            // Worked example: d_o=100 and b_sw=20 give π·100/2 − 20 ≈ 157.08 − 20 = 137.08. The
            // factor multiplies the whole difference, so it also scales the deducted slot width.
            double result = TimesFactor * ((Math.PI * d_o) / 2.0 - b_sw);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_o, b_sw, result);
            }
            return result;
        }

        public static double Calc(double d_o, double b_sw)
        {
            // There is no clamping, so a b_sw larger than π·d_o/2 returns a negative length.
            // Logging passes 1.0 as the factor.
            double result = ((Math.PI * d_o) / 2.0) - b_sw;
            if (IsLogginActive())
            {
                WriteToLog(1.0, d_o, b_sw, result);
            }
            return result;
        }
    }
}

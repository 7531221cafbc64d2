/*
 * Computes the plate sizing offset for a rectangular hollow column from its depth h_c and width
 * b_c. When logging is active, it records the step under AISC DG1 Sec 3.1.4. Both overloads
 * compute the value first and then pass the inputs and result to WriteCalcToLog. The overload
 * without a factor logs with 1.0, and MustApplyTimesFactor decides which template is printed.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Plate sizing offset for a rectangular hollow column, (0.95*h_c - 0.95*b_c)/2, the pattern of
    /// EqBasePlateDeltaDimI with 0.95 on both sides. Example: h_c = 300, b_c = 200 give 47.5.
    /// </summary>
    public class EqBasePlateDeltaDimHSSRect : EqEquation
    {
        /// <summary>
        /// The factored template repeats {7} so the factor appears in both the symbolic and the
        /// numeric half of the line.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double h_c, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((0.95*{8} - 0.95*{9})/2.0) = {7} * ((0.95*{10} - 0.95*{11})/2.0) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Delta"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("h_c"), Nomenclature.DisplayName("b_c"), h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (0.95*{7} - 0.95*{8})/2.0 = (0.95*{9} - 0.95*{10})/2.0 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Delta"), Nomenclature.DisplayName("h_c"), Nomenclature.DisplayName("b_c"), h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 Sec 3.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double h_c, double b_c)
        {
            // The offset is negative when b_c exceeds h_c: h_c = 200 and b_c = 300 give -47.5, and
            // nothing here clamps it. Equal sides give 0, the same as the circular case.
            double Result = TimesFactor * ((0.95 * h_c - 0.95 * b_c) / 2.0);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, h_c, b_c, Result);
            return Result;
        }

        public static double Calc(double h_c, double b_c)
        {
            // The expression equals 0.475*(h_c - b_c), so 300 and 200 give 0.475*100 = 47.5, and
            // the factor-free result is linear in the difference of the sides.
            double Result = (0.95 * h_c - 0.95 * b_c) / 2.0;
            if (IsLogginActive())
                WriteCalcToLog(1.0, h_c, b_c, Result);
            return Result;
        }
    }
}

/*
 * Computes the column-web compression buckling capacity as a single product with the fixed 0.9
 * factor, in a scaled and an unscaled overload. Both overloads compute the value before logging
 * and call the shared WriteToLog only when IsLogginActive is true. WriteToLog picks one of two
 * templates through MustApplyTimesFactor and tags each entry Low priority. The 0.90 in both
 * templates is literal text, so it must be kept in step with the constant used in Calc.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Compression buckling capacity, 0.90 * alpha_c * k_f * A_wc * f_ywc.
    /// </summary>
    public class EqUnstiffenedColumnWebCompressionBucklingCapacity : EqEquation
    {
        #region Logging

        /// <summary>
        /// A_wc is displayed under the A_bc symbol, matching the output of
        /// EqUnstiffenedColumnBucklingArea. alpha_c and k_f are printed with no unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_c, double k_f, double A_wc, double f_ywc, double Result)
        {
            // The factored template shows TimesFactor ({7}) outside parentheses around the 0.90
            // product, with symbols in {8}–{11} and values in {12}–{15}. The values are formatted
            // through ToSmartString as Area, PressureNoPsi and ForceNoKips, each wrapped with the
            // {2} marker and square brackets.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.90*{8}*{9}*{10}*{11}) = {7} * (0.90*{12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "phiN_wc", //6
                        TimesFactor.ToSmartString(), //7
                        "alpha_c", //8
                        "k_f", //9
                        "A_bc", //10
                        "f_ywc", //11
                        alpha_c.ToSmartString(DataType.None), //12
                        k_f.ToSmartString(DataType.None), //13
                        A_wc.ToSmartString(DataType.Area, "{2}[", "]{2}"), //14
                        f_ywc.ToSmartString(DataType.PressureNoPsi, "{2}[", "]{2}"), //15
                        Result.ToSmartString(DataType.ForceNoKips, "{2}[", "]{2}") //16
                    }, "ZALDETIA DG11 p. 28", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                // Without the factor, every slot from {7} onward shifts down by one. The symbols
                // sit in {7}–{10}, the values in {11}–{14} and the result in {15}.
                AddEquationToLog(
                    "{6} = 0.90*{7}*{8}*{9}*{10} = 0.90*{11}*{12}*{13}*{14} = {5}{15}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "phiN_wc", //6
                        "alpha_c", //7
                        "k_f", //8
                        "A_bc", //9
                        "f_ywc", //10
                        alpha_c.ToSmartString(DataType.None), //11
                        k_f.ToSmartString(DataType.None), //12
                        A_wc.ToSmartString(DataType.Area, "{2}[", "]{2}"), //13
                        f_ywc.ToSmartString(DataType.PressureNoPsi, "{2}[", "]{2}"), //14
                        Result.ToSmartString(DataType.ForceNoKips, "{2}[", "]{2}") //15
                    }, "ZALDETIA DG11 p. 28", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
        }

        #endregion

        /// <summary>
        /// Example: alpha_c = 0.8, k_f = 1, A_wc = 2000 mm², f_ywc = 300 MPa give
        /// 0.9*0.8*1*2000*300 = 432000 N, which is 432 kN. Any zero input gives zero capacity, and
        /// negative inputs are not rejected.
        /// </summary>
        public static double Calc(double TimesFactor, double alpha_c, double k_f, double A_wc, double f_ywc)
        {
            // The 0.9 is applied inside the parentheses, so TimesFactor = 2 on the documented
            // example doubles 432000 N to 864000 N.
            var Result = TimesFactor * (0.9 * alpha_c * k_f * A_wc * f_ywc);

            if (IsLogginActive())
            {
                // Logging receives the scaled Result, so the logged right-hand side matches the
                // returned value.
                WriteToLog(TimesFactor, alpha_c, k_f, A_wc, f_ywc, Result);
            }

            return Result;
        }

        /// <summary>
        /// Passes 1 as the factor so the same logging routine serves both overloads.
        /// </summary>
        public static double Calc(double alpha_c, double k_f, double A_wc, double f_ywc)
        {
            // This is identical arithmetic to the factored overload with TimesFactor 1, so both
            // overloads agree when the factor is 1.
            var Result = 0.9 * alpha_c * k_f * A_wc * f_ywc;

            if (IsLogginActive())
            {
                WriteToLog(1, alpha_c, k_f, A_wc, f_ywc, Result);
            }

            return Result;
        }
    }
}

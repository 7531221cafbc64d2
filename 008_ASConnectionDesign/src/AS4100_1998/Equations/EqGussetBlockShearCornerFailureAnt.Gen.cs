/*
 * Adds two contributions to a given A_nt, each equal to (w_inc + s²/(4g) - d_h/2) times t_p. Each
 * contribution has its own w_inc, s and g, but both share d_h and t_p. The input A_nt is a
 * starting area, and the result is the enlarged area, which is also logged as an area. Calc
 * computes the value and then, if logging is active, writes the symbolic and substituted equation
 * through WriteToLog.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>Equations for calcuating A<sub>nt</sub> for the the Corner failure mode</summary>
    public class EqGussetBlockShearCornerFailureAnt : EqEquation
    {
        /// <summary>
        /// The argument array lists display names first and formatted values second, in parameter
        /// order with d_h and t_p given once each. This is why the format strings reuse slots
        /// rather than repeat entries.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_nt, double w_inc1, double s_1, double g_1, double d_h, double t_p, double w_inc2, double s_2, double g_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The symbolic part uses slot 12 for d_h and slot 13 for t_p in both bracketed
                // terms, and the substituted part repeats slots 21 and 22 the same way. Both terms
                // therefore show one hole size and one thickness.
                AddEquationToLog("{6} = {7} * ({8} + ({9} + {10}{1}2{1}/(4*{11}) - {12}/2)*{13} + ({14} + {15}{1}2{1}/(4*{16}) - {12}/2)*{13}) = {7} * ({17} + ({18} + {19}{1}2{1}/(4*{20}) - {21}/2)*{22} + ({23} + {24}{1}2{1}/(4*{25}) - {21}/2)*{22}) = {5}{26}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(561), ((double)(TimesFactor)).ToSmartString(DataType.NODATA), Nomenclature.DisplayName(37), Nomenclature.DisplayName(650), Nomenclature.DisplayName(533), Nomenclature.DisplayName(235), Nomenclature.DisplayName(138), Nomenclature.DisplayName(593), Nomenclature.DisplayName(651), Nomenclature.DisplayName(534), Nomenclature.DisplayName(236), A_nt.ToSmartString(DataType.AREA, "{2}[", "]{2}"), w_inc1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), s_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), g_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_h.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), w_inc2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), s_2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), g_2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.AREA, "{2}[", "]{2}") }, "DG22 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + ({8} + {9}{1}2{1}/(4*{10}) - {11}/2)*{12} + ({13} + {14}{1}2{1}/(4*{15}) - {11}/2)*{12} = {16} + ({17} + {18}{1}2{1}/(4*{19}) - {20}/2)*{21} + ({22} + {23}{1}2{1}/(4*{24}) - {20}/2)*{21} = {5}{25}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(561), Nomenclature.DisplayName(37), Nomenclature.DisplayName(650), Nomenclature.DisplayName(533), Nomenclature.DisplayName(235), Nomenclature.DisplayName(138), Nomenclature.DisplayName(593), Nomenclature.DisplayName(651), Nomenclature.DisplayName(534), Nomenclature.DisplayName(236), A_nt.ToSmartString(DataType.AREA, "{2}[", "]{2}"), w_inc1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), s_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), g_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), d_h.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), t_p.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), w_inc2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), s_2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), g_2.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.AREA, "{2}[", "]{2}") }, "DG22 Sec. 4.11", EQuationPriority.Low);
            }
        }

        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double TimesFactor, double A_nt, double w_inc1, double s_1, double g_1, double d_h, double t_p, double w_inc2, double s_2, double g_2)
        {
            // Example: A_nt 1000, w_inc1 50, s_1 40, g_1 80, d_h 22 and t_p 10 give 1600/320 = 5,
            // then (50 + 5 - 11)*10 = 440. With w_inc2 60 and s_2 0, the second term is (60 + 0 -
            // 11)*10 = 490, so the result is 1000 + 440 + 490 = 1930.
            double Result = ((double)TimesFactor) * (A_nt + (w_inc1 + Math.Pow(s_1, 2) / (4 * g_1) - d_h / 2) * t_p + (w_inc2 + Math.Pow(s_2, 2) / (4 * g_2) - d_h / 2) * t_p);
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_nt, w_inc1, s_1, g_1, d_h, t_p, w_inc2, s_2, g_2, Result);

            return Result;
        }
        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double A_nt, double w_inc1, double s_1, double g_1, double d_h, double t_p, double w_inc2, double s_2, double g_2)
        {
            // A g of zero makes its term infinite, or NaN when the matching s is also zero. A
            // bracket goes negative when d_h/2 exceeds w_inc plus the s term, and that lowers the
            // result below A_nt.
            double Result = A_nt + (w_inc1 + Math.Pow(s_1, 2) / (4 * g_1) - d_h / 2) * t_p + (w_inc2 + Math.Pow(s_2, 2) / (4 * g_2) - d_h / 2) * t_p;
            if (IsLogginActive())
                WriteToLog(1d, A_nt, w_inc1, s_1, g_1, d_h, t_p, w_inc2, s_2, g_2, Result);

            return Result;
        }
    }
}

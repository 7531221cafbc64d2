/*
 * Returns the effective area of a pair of stiffeners, less their corner snipes, plus the effective
 * web strip, optionally scaled. Each Calc overload evaluates the formula, then hands the inputs
 * and result to WriteCalcToLog only while logging is active. The log uses the Area data type for
 * the result and Length for every input.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Cross-section area of the stiffener pair less their corner snipes, with the effective web,
    /// 2*(b_sg - c_c)*t_q + b_eff,c,wc*t_wc. Example: 2*(80 - 15)*10 + 200*8 gives 2900.
    /// </summary>
    public class EqCompressionCrossSectionalStiffenerEffectiveArea : EqEquation
    {
        /// <summary>
        /// The printed formula orders terms differently from the parameter list: the template
        /// places b_effcwc ({12}/{17}) before t_wc ({11}/{16}) in the web product. Reordering the
        /// array entries would therefore swap the shown web terms.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double b_sg, double c_c, double t_q, double t_wc, double b_effcwc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*({8} - {9})*{10} + {12}*{11}) = {7} * (2*({13} - {14})*{15} + {17}*{16}) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_s"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("b_sg"), Nomenclature.DisplayName("c_c"), Nomenclature.DisplayName("t_q"), Nomenclature.DisplayName("t_wc"), Nomenclature.DisplayName("b_effcwc"), b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_q.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1993-1-8 6.2.6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2*({7} - {8})*{9} + {11}*{10} = 2*({12} - {13})*{14} + {16}*{15} = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_s"), Nomenclature.DisplayName("b_sg"), Nomenclature.DisplayName("c_c"), Nomenclature.DisplayName("t_q"), Nomenclature.DisplayName("t_wc"), Nomenclature.DisplayName("b_effcwc"), b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_q.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1993-1-8 6.2.6.2", EQuationPriority.Medium);
        }

        /// <summary>
        /// No clamp is applied, so a c_c larger than b_sg makes the stiffener term negative and
        /// lowers the area. Example: b_sg = 100, c_c = 20, t_q = 12, t_wc = 10, b_effcwc = 150 give
        /// 2*80*12 + 150*10 = 1920 + 1500 = 3420; a factor of 0.5 gives 1710.
        /// </summary>
        public static double Calc(double TimesFactor, double b_sg, double c_c, double t_q, double t_wc, double b_effcwc)
        {
            double Result = TimesFactor * (2.0 * (b_sg - c_c) * t_q + b_effcwc * t_wc);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, b_sg, c_c, t_q, t_wc, b_effcwc, Result);
            return Result;
        }

        /// <summary>
        /// Unscaled form; it logs with a factor of 1.0, so both overloads share one logging
        /// routine.
        /// </summary>
        public static double Calc(double b_sg, double c_c, double t_q, double t_wc, double b_effcwc)
        {
            double Result = 2.0 * (b_sg - c_c) * t_q + b_effcwc * t_wc;
            if (IsLogginActive())
                WriteCalcToLog(1.0, b_sg, c_c, t_q, t_wc, b_effcwc, Result);
            return Result;
        }
    }
}

using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Effective area of a pair of compression stiffeners with the web strip beside them, 2*b_sg*t_s +
    /// l_eff*t_wc. Example: 2*80*10 + 300*8 gives 4000.
    /// </summary>
    public class EqCompressionStiffenerEffectiveArea : EqEquation
    {
        /// <summary>
        /// The array index in the template decides where each value lands. b_sg and t_s ({10},
        /// {11}) appear first in the printed sum, though they come after l_eff and t_wc in the
        /// parameter list.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double l_eff, double t_wc, double b_sg, double t_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*{10}*{11} + {8}*{9}) = {7} * (2*{14}*{15} + {12}*{13}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_seff"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("l_eff"), Nomenclature.DisplayName("t_wc"), Nomenclature.DisplayName("b_sg"), Nomenclature.DisplayName("t_s"), l_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 8.7.1.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2*{9}*{10} + {7}*{8} = 2*{13}*{14} + {11}*{12} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_seff"), Nomenclature.DisplayName("l_eff"), Nomenclature.DisplayName("t_wc"), Nomenclature.DisplayName("b_sg"), Nomenclature.DisplayName("t_s"), l_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_s.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 8.7.1.2", EQuationPriority.Medium);
        }

        /// <summary>
        /// All inputs are lengths, and the result is an area in that unit squared. Example: l_eff =
        /// 250, t_wc = 6, b_sg = 90, t_s = 12 give 2*90*12 + 250*6 = 2160 + 1500 = 3660. The factor
        /// multiplies the whole sum.
        /// </summary>
        public static double Calc(double TimesFactor, double l_eff, double t_wc, double b_sg, double t_s)
        {
            double Result = TimesFactor * (2.0 * b_sg * t_s + l_eff * t_wc);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, l_eff, t_wc, b_sg, t_s, Result);
            return Result;
        }

        /// <summary>
        /// Factor-free overload; identical arithmetic, with 1.0 passed to the log.
        /// </summary>
        public static double Calc(double l_eff, double t_wc, double b_sg, double t_s)
        {
            double Result = 2.0 * b_sg * t_s + l_eff * t_wc;
            if (IsLogginActive())
                WriteCalcToLog(1.0, l_eff, t_wc, b_sg, t_s, Result);
            return Result;
        }
    }
}

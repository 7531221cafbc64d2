/*
 * Evaluates a closed-form expression λ in two variants and writes each step to the calculation log
 * when logging is on. A caller first asks Condition whether s reaches L_ev, then uses CalcTrue or
 * CalcFalse. The two variants differ only in their h_0mep terms: CalcTrue uses 1/(2s) and L_ev,
 * while CalcFalse uses 1/s and s. Each Calc has an overload that multiplies the whole expression
 * by TimesFactor, and the plain overload logs with a factor of 1. The class keeps no state, and
 * each logger fills a numbered format string from a string array through inherited static helpers.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// DG16 Table 4-6: Yield Line Mechanism 
    /// 
    /// λ = b_cf/2(h₁mep(1/p_si) + h₃mep(1/s) + h₀mep(1/2s + 1/p_s₀)) + 2/g(h₁mep(p_si + 3p_b/2) + h₃mep(s + p_b/2) + h₀mep(L_ev + p_s₀)) + g/2
    /// 
    /// </summary>
    public class EqMEPExtendedConfig5YieldLineMechanismColumnStiffenedEnd : EqEquation
    {//Table 4-6A
        /// <summary>
        /// Logs the check in three parts: the symbolic comparison {6}&gt;={7} from display names,
        /// the same comparison with s and L_ev as text in {8} and {9}, and the boolean outcome in
        /// {10} between two {5} entries. The first six array entries fill placeholders {0} to {5},
        /// and every logger in this class passes the same six.
        /// </summary>
        static void WriteConditionToLog(double s, double L_ev, bool Result)
        {
            AddEquationToLog("{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}", new string[]
            {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(381),
                s.ToSmartString(), L_ev.ToSmartString(), Convert.ToString(Result)
            }, "");
        }

        /// <summary>
        /// Builds the CalcTrue log line as the symbolic expression, then the same expression with
        /// numbers substituted, then the result. The array order must track the format indices.
        /// With the factor, {7} is TimesFactor, and the symbols b_cf, h_1mep, p_si, h_3mep, s,
        /// h_0mep, p_s0, g, p_b, L_ev take {8}–{17}, their values {18}–{27} and the result {28}.
        /// Without the factor, every index after {6} drops by one. Adding an input means shifting
        /// all later indices in both branches.
        /// </summary>
        static void WriteCalcTrueToLog(double TimesFactor, double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b, double L_ev, double Result)
        {
            // MustApplyTimesFactor chooses between the format that shows TimesFactor as a leading
            // multiplier and the one that omits it.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/(2*{12}) + 1/{14})) + 2/{15}*({9}*({10} + 3*{16}/2) + {11}*({12} + {16}/2) + {13}*({17} + {14})) + {15}/2) = {7} * ({18}/2*({19}*(1/{20}) + {21}*(1/{22}) + {23}*(1/(2*{22}) + 1/{24})) + 2/{25}*({19}*({20} + 3*{26}/2) + {21}*({22} + {26}/2) + {23}*({27} + {24})) + {25}/2) = {5}{28}{5}",
                    new string[]{
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), TimesFactor.ToSmartString(DataType.Unitless),//6,7
                    EquationNomenclatureAISC360.DisplayName(64), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(554), EquationNomenclatureAISC360.DisplayName(288),
                    EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(552), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), EquationNomenclatureAISC360.DisplayName(381),//8,...,17
                    b_cf.ToSmartString(), h_1mep.ToSmartString(), p_si.ToSmartString(), h_3mep.ToSmartString(), s.ToSmartString(), h_0mep.ToSmartString(), p_s0.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), L_ev.ToSmartString(),//18,...,27
                    Result.ToSmartString()}, "DG16 Table 4-6");//28
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/(2*{11}) + 1/{13})) + 2/{14}*({8}*({9} + 3*{15}/2) + {10}*({11} + {15}/2) + {12}*({16} + {13})) + {14}/2 = {17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/(2*{21}) + 1/{23})) + 2/{24}*({18}*({19} + 3*{25}/2) + {20}*({21} + {25}/2) + {22}*({26} + {23})) + {24}/2 = {5}{27}{5}",
                    new string[]{
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), EquationNomenclatureAISC360.DisplayName(64), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(554), EquationNomenclatureAISC360.DisplayName(288),
                    EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(552), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), EquationNomenclatureAISC360.DisplayName(381),
                    b_cf.ToSmartString(), h_1mep.ToSmartString(), p_si.ToSmartString(), h_3mep.ToSmartString(), s.ToSmartString(), h_0mep.ToSmartString(), p_s0.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), L_ev.ToSmartString(),
                    Result.ToSmartString()}, "DG16 Table 4-6");
        }

        /// <summary>
        /// Same layout as the CalcTrue logger but without L_ev, because the h_0mep terms reuse s
        /// ({12} and {21}). With the factor, the symbols take {8}–{16}, the values {17}–{25} and
        /// the result {26}; without it, each index is one less.
        /// </summary>
        static void WriteCalcFalseToLog(double TimesFactor, double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{12} + 1/{14})) + 2/{15}*({9}*({10} + 3*{16}/2) + {11}*({12} + {16}/2) + {13}*({12} + {14})) + {15}/2) = {7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{21} + 1/{23})) + 2/{24}*({18}*({19} + 3*{25}/2) + {20}*({21} + {25}/2) + {22}*({21} + {23})) + {24}/2) = {5}{26}{5}",
                    new string[]{
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), TimesFactor.ToSmartString(DataType.Unitless),//6,7
                    EquationNomenclatureAISC360.DisplayName(64), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(554), EquationNomenclatureAISC360.DisplayName(288),
                    EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(552), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), //8,...,16
                    b_cf.ToSmartString(), h_1mep.ToSmartString(), p_si.ToSmartString(), h_3mep.ToSmartString(), s.ToSmartString(), h_0mep.ToSmartString(), p_s0.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), //17,...,25
                    Result.ToSmartString()}, "DG16 Table 4-6");//26
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{11} + 1/{13})) + 2/{14}*({8}*({9} + 3*{15}/2) + {10}*({11} + {15}/2) + {12}*({11} + {13})) + {14}/2 = {16}/2*({17}*(1/{18}) + {19}*(1/{20}) + {21}*(1/{20} + 1/{22})) + 2/{23}*({17}*({18} + 3*{24}/2) + {19}*({20} + {24}/2) + {21}*({20} + {22})) + {23}/2 = {5}{25}{5}",
                    new string[]{
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), EquationNomenclatureAISC360.DisplayName(64), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(554), EquationNomenclatureAISC360.DisplayName(288),
                    EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(552), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), 
                    b_cf.ToSmartString(), h_1mep.ToSmartString(), p_si.ToSmartString(), h_3mep.ToSmartString(), s.ToSmartString(), h_0mep.ToSmartString(), p_s0.ToSmartString(), g.ToSmartString(), p_b.ToSmartString(), 
                    Result.ToSmartString()}, "DG16 Table 4-6");
        }

        #region Conditions
        /// <summary>
        /// DG16 Table 4-6: Yield Line Mechanism condition.
        /// ================================================
        /// 
        /// s >= L_ev
        /// 
        /// </summary>
        public static bool Condition(double s, double L_ev)
        {
            // MathEx.ZERO is subtracted from L_ev, so an s that falls short of L_ev by no more
            // than that margin still passes. For example, s = 5 with L_ev = 5 and s = 6 with L_ev
            // = 4 both give true, while s = 4 with L_ev = 5 gives false.
            bool Result = s >= L_ev - MathEx.ZERO;

            // Logging is checked first, so the display strings are only built while a log is being
            // kept.
            if (IsLogginActive())
                WriteConditionToLog(s, L_ev, Result);

            return Result;
        }
        #endregion Conditions

        #region Variables Calcs

        /// <summary>
        /// DG16 Table 4-6: Yield Line Mechanism.
        /// ==================================
        /// λ = b_cf/2(h₁mep(1/p_si) + h₃mep(1/s) + h₀mep(1/2s + 1/p_s₀)) + 2/g(h₁mep(p_si + 3p_b/2) + h₃mep(s + p_b/2) + h₀mep(L_ev + p_s₀)) + g/2
        /// 
        /// </summary>
        public static double CalcTrue(double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b, double L_ev)
        {
            // With b_cf = 10, h_1mep = 20, p_si = 2, h_3mep = 15, s = 5, h_0mep = 25, p_s0 = 2, g
            // = 2, p_b = 3 and L_ev = 4, the first group is 5*(10 + 3 + 25*(0.1 + 0.5)) = 140. The
            // second group is 1*(20*6.5 + 15*6.5 + 25*6) = 377.5, and adding g/2 = 1 gives 518.5.
            // A zero s, p_si, p_s0 or g yields infinity or NaN rather than an exception, since all
            // operands are double.
            double Result = b_cf / 2 * (h_1mep * (1 / p_si) + h_3mep * (1 / s) + h_0mep * (1 / (2 * s) + 1 / p_s0)) + 2 / g * (h_1mep * (p_si + 3 * p_b / 2) + h_3mep * (s + p_b / 2) + h_0mep * (L_ev + p_s0)) + g / 2;

            if (IsLogginActive())
                WriteCalcTrueToLog(1, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, L_ev, Result);

            return Result;
        }

        public static double CalcTrue(double TimesFactor, double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b, double L_ev)
        {
            // The factor scales the whole sum, including g/2; with TimesFactor = 0.9, the example
            // above becomes 466.65.
            double Result = TimesFactor * (b_cf / 2 * (h_1mep * (1 / p_si) + h_3mep * (1 / s) + h_0mep * (1 / (2 * s) + 1 / p_s0)) + 2 / g * (h_1mep * (p_si + 3 * p_b / 2) + h_3mep * (s + p_b / 2) + h_0mep * (L_ev + p_s0)) + g / 2);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, L_ev, Result);

            return Result;
        }

        /// <summary>
        /// DG16 Table 4-6: Yield Line Mechanism.
        /// ==================================
        /// λ = b_cf/2(h₁mep(1/p_si) + h₃mep(1/s) + h₀mep(1/s + 1/p_s₀)) + 2/g(h₁mep(p_si + 3p_b/2) + h₃mep(s + p_b/2) + h₀mep(s + p_s₀)) + g/2
        /// 
        /// </summary>
        public static double CalcFalse(double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b)
        {
            // The same inputs as the CalcTrue example, without L_ev, give 5*(10 + 3 + 25*(0.2 +
            // 0.5)) = 152.5 and 1*(130 + 97.5 + 25*7) = 402.5, plus 1, for 556. The only change
            // from CalcTrue is in the two h_0mep terms.
            double Result = b_cf / 2 * (h_1mep * (1 / p_si) + h_3mep * (1 / s) + h_0mep * (1 / s + 1 / p_s0)) + 2 / g * (h_1mep * (p_si + 3 * p_b / 2) + h_3mep * (s + p_b / 2) + h_0mep * (s + p_s0)) + g / 2;

            if (IsLogginActive())
                WriteCalcFalseToLog(1, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, Result);

            return Result;
        }

        /// <summary>
        /// DG16 Table 4-6: Yield Line Mechanism.
        /// ==================================
        /// λ = b_cf/2(h₁mep(1/p_si) + h₃mep(1/s) + h₀mep(1/s + 1/p_s₀)) + 2/g(h₁mep(p_si + 3p_b/2) + h₃mep(s + p_b/2) + h₀mep(s + p_s₀)) + g/2
        /// 
        /// </summary>
        public static double CalcFalse(double TimesFactor, double b_cf, double h_1mep, double p_si, double h_3mep, double s, double h_0mep, double p_s0, double g, double p_b)
        {
            // The factor again applies to the full expression, so 0.9 turns 556 into 500.4.
            double Result = TimesFactor * (b_cf / 2 * (h_1mep * (1 / p_si) + h_3mep * (1 / s) + h_0mep * (1 / s + 1 / p_s0)) + 2 / g * (h_1mep * (p_si + 3 * p_b / 2) + h_3mep * (s + p_b / 2) + h_0mep * (s + p_s0)) + g / 2);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_cf, h_1mep, p_si, h_3mep, s, h_0mep, p_s0, g, p_b, Result);

            return Result;
        }
        #endregion Variables Calcs
    }
}

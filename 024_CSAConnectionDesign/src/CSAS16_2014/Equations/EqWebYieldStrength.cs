/*
 * Computes a web yield strength by one of two formula variants and, when logging is active, writes
 * each step as a formatted equation. Condition returns the member-end flag unchanged and logs it.
 * CalcTrue and CalcFalse each take the minimum of a term linear in N plus a multiple of t and a
 * term in w_c squared times the square root of F_y*E; they differ only in the resistance factor
 * symbol and the constants (4 and 0.60 versus 10 and 1.45). Each overload without a factor passes
 * 1 as TimesFactor to the same log writer, and the numeric result never depends on whether logging
 * is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWebYieldStrength : EqEquation
    {
        /// <summary>
        /// The template shows the member-end symbol and the result. Indices 0–5 are the fixed
        /// tokens that every template in these files shares, and display names and values start at
        /// index 6.
        /// </summary>
        private static void WriteConditionToLog(bool MemberEnd, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.MemberEnd),
                    MemberEnd.ToString(),
                    System.Convert.ToString(Result)
                }, "", EQuationPriority.High);
        }

        /// <summary>
        /// Each template states the formula twice, first with symbols and then with formatted
        /// values, and ends with the result. The array order must match the placeholder numbers
        /// exactly, or a symbol or value lands in the wrong slot.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double phi_be, double w_c, double N, double t,
            double F_y, double E, double Result)
        {
            // The two branches differ by one slot. With a factor, index 7 holds TimesFactor, the
            // symbols are 8–13 and the values 14–20. Without it, the symbols are 7–12 and the
            // values 13–19. An edit to one branch must keep that shift.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (Min({8}*{9}*({10} + 4*{11})*{12}, 0.60*{8}*{9}{1}2{1}*({12}*{13}){1}1/2{1})) = " +
                    "{7} * (Min({14}*{15}*({16} + 4*{17})*{18}, 0.60*{14}*{15}{1}2{1}*({18}*{19}){1}1/2{1})) = {5}{20}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.MemberWebYieldStrength),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.PhiBe),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.W_c),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.N),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.t),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.F_y),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.E),
                        phi_be.ToSmartString(DataType.None),
                        w_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "Cl. 14.3.2 (a)", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = Min({7}*{8}*({9} + 4*{10})*{11}, 0.60*{7}*{8}{1}2{1}*({11}*{12}){1}1/2{1}) = " +
                    "Min({13}*{14}*({15} + 4*{16})*{17}, 0.60*{13}*{14}{1}2{1}*({17}*{18}){1}1/2{1}) = {5}{19}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.MemberWebYieldStrength),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.PhiBe),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.W_c),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.N),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.t),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.F_y),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.E),
                        phi_be.ToSmartString(DataType.None),
                        w_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "Cl. 14.3.2 (a)", EQuationPriority.High);
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog with phi_bi, the constants 10 and 1.45 and the label Cl.
        /// 14.3.2 (b). The slot numbering and the one-slot shift for the factor are the same.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double phi_bi, double w_c, double N, double t,
            double F_y, double E, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (Min({8}*{9}*({10} + 10*{11})*{12}, 1.45*{8}*{9}{1}2{1}*({12}*{13}){1}1/2{1})) = " +
                    "{7} * (Min({14}*{15}*({16} + 10*{17})*{18}, 1.45*{14}*{15}{1}2{1}*({18}*{19}){1}1/2{1})) = {5}{20}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.MemberWebYieldStrength),
                        TimesFactor.ToSmartString(DataType.None),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.PhiBi),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.W_c),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.N),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.t),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.F_y),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.E),
                        phi_bi.ToSmartString(DataType.None),
                        w_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "Cl. 14.3.2 (b)", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = Min({7}*{8}*({9} + 10*{10})*{11}, 1.45*{7}*{8}{1}2{1}*({11}*{12}){1}1/2{1}) = " +
                    "Min({13}*{14}*({15} + 10*{16})*{17}, 1.45*{13}*{14}{1}2{1}*({17}*{18}){1}1/2{1}) = {5}{19}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.MemberWebYieldStrength),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.PhiBi),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.W_c),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.N),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.t),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.F_y),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.E),
                        phi_bi.ToSmartString(DataType.None),
                        w_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        N.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "Cl. 14.3.2 (b)", EQuationPriority.High);
        }

        /// <summary>
        /// Returns the member-end flag as it is. Only the logging adds anything, so the returned
        /// value is the same whether or not logging is active.
        /// </summary>
        public static bool Condition(bool MemberEnd)
        {
            bool Result = (MemberEnd);

            if (IsLogginActive())
                WriteConditionToLog(MemberEnd, Result);

            return Result;
        }

        /// <summary>
        /// Takes the minimum of phi_be*w_c*(N + 4t)*F_y and 0.6*phi_be*w_c²*sqrt(F_y*E). Example:
        /// with phi_be 0.8, w_c 10, N 100, t 20, F_y 350 and E 200000, the terms are 504000 and
        /// 0.48*100*8366.6 ≈ 401597, so the second term governs.
        /// </summary>
        public static double CalcTrue(double phi_be, double w_c, double N, double t, double F_y, double E)
        {
            // Math.Sqrt yields NaN when F_y*E is negative. No input is checked here, so zero or
            // negative widths and thicknesses pass straight through.
            double Result = MathEx.Min(
                phi_be * w_c * (N + 4 * t) * F_y,
                0.6 * phi_be * Math.Pow(w_c, 2) * Math.Sqrt(F_y * E)
            );

            if (IsLogginActive())
                WriteCalcTrueToLog(1, phi_be, w_c, N, t, F_y, E, Result);
            return Result;
        }

        /// <summary>
        /// Same as the overload above, except that TimesFactor scales the value after the minimum
        /// is taken. A factor of 2 doubles whichever term governs, and a factor of 1 gives the
        /// unscaled value.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double phi_be, double w_c, double N, double t, double F_y,
            double E)
        {
            double Result = TimesFactor * MathEx.Min(
                                phi_be * w_c * (N + 4 * t) * F_y,
                                0.6 * phi_be * Math.Pow(w_c, 2) * Math.Sqrt(F_y * E)
                            );

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, phi_be, w_c, N, t, F_y, E, Result);
            return Result;
        }

        /// <summary>
        /// Same shape with phi_bi, N + 10t and 1.45. With the inputs from the CalcTrue example, the
        /// terms are 0.8*10*300*350 = 840000 and 1.45*0.8*100*8366.6 ≈ 970526, so here the first
        /// term governs.
        /// </summary>
        public static double CalcFalse(double phi_bi, double w_c, double N, double t, double F_y, double E)
        {
            double Result = MathEx.Min(
                phi_bi * w_c * (N + 10 * t) * F_y,
                1.45 * phi_bi * Math.Pow(w_c, 2) * Math.Sqrt(F_y * E)
            );

            if (IsLogginActive())
                WriteCalcFalseToLog(1, phi_bi, w_c, N, t, F_y, E, Result);
            return Result;
        }

        /// <summary>
        /// TimesFactor multiplies the minimum, not each term, so it never changes which term is
        /// selected.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double phi_bi, double w_c, double N, double t, double F_y,
            double E)
        {
            double Result = TimesFactor * MathEx.Min(
                                phi_bi * w_c * (N + 10 * t) * F_y,
                                1.45 * phi_bi * Math.Pow(w_c, 2) * Math.Sqrt(F_y * E)
                            );

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, phi_bi, w_c, N, t, F_y, E, Result);

            return Result;
        }
    }
}

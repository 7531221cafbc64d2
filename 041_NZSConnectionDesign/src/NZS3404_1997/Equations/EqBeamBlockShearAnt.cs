/*
 * Gives the net tension area for a beam-web block shear check, choosing between two formulas with
 * a boolean test. Condition reports whether the bolts form a single line. CalcTrue subtracts half
 * a hole from a_e1, while CalcFalse adds s_g2 and subtracts one and a half holes; each has an
 * overload that takes a TimesFactor multiplier. Every public method computes its result first and
 * logs it only when IsLogginActive() is true, through a private writer that fills a template for
 * AddEquationToLog. No state is kept between calls, so calling Condition and then the matching
 * Calc method is left to the caller.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBeamBlockShearAnt : EqEquation
    {
        /// <summary>
        /// Logs the branch choice with low priority and an empty reference string. Slot {7} holds
        /// the input flag and {8} the result, and these are always equal because Condition returns
        /// its argument.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] {"~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.Is_group1),
                    IsSingleLineOfBolts.ToString(),
                    Convert.ToString(Result)},
                    "",
                    EQuationPriority.Low);
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double a_e1, double d_h, double t_web, double Result)
        {
            // Picks the factored or the plain template. In the factored one, slot {7} holds the
            // factor and appears in both the symbolic and numeric halves, which shifts every later
            // slot up by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - 0.5*{9})*{10}) = {7} * (({11} - 0.5*{12})*{13}) = {5}{14}{5}",
                new string[] {"~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.A_nt4),
                    TimesFactor.ToSmartString(),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.e_1),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                    a_e1.ToSmartString(DataType.Distance),
                    d_h.ToSmartString(DataType.Distance),
                    t_web.ToSmartString(DataType.Distance),
                    Result.ToSmartString(DataType.Result)},
                "ASI DG3 Sec. 10.6",
                EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} - 0.5*{8})*{9} = ({10} - 0.5*{11})*{12} = {5}{13}{5}",
                new string[] {  "~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.A_nt4),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.e_1),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                    a_e1.ToSmartString(DataType.Distance),
                    d_h.ToSmartString(DataType.Distance),
                    t_web.ToSmartString(DataType.Distance),
                    Result.ToSmartString(DataType.Result)},
                    "ASI DG3 Sec. 10.6",
                EQuationPriority.Low);
            }
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double s_g2, double a_e1, double d_h, double t_web, double Result)
        {
            // As in WriteCalcTrueToLog, the factored template reuses slot {7} for the factor in
            // both halves. The numeric slots therefore start at {12} here, against {11} in the
            // plain template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} + {9} - 1.5*{10})*{11}) = {7} * (({12} + {13} - 1.5*{14})*{15}) = {5}{16}{5}",
                    new string[] {"~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_nt4),
                        TimesFactor.ToSmartString(),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.s_g1),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.e_1),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                        s_g2.ToSmartString(DataType.Distance),
                        a_e1.ToSmartString(DataType.Distance),
                        d_h.ToSmartString(DataType.Distance),
                        t_web.ToSmartString(DataType.Distance),
                        Result.ToSmartString(DataType.Result)},
                    "ASI DG3 Sec. 10.6",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7} + {8} - 1.5*{9})*{10} = ({11} + {12} - 1.5*{13})*{14} = {5}{15}{5}",
                    new string[] {"~*s~","~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureMembers.DisplayName(NomenclatureMembers.A_nt4),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.s_g1),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.e_1),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.d_h),
                        NomenclatureMembers.DisplayName(NomenclatureMembers.t_web),
                        s_g2.ToSmartString(DataType.Distance),
                        a_e1.ToSmartString(DataType.Distance),
                        d_h.ToSmartString(DataType.Distance),
                        t_web.ToSmartString(DataType.Distance),
                        Result.ToSmartString(DataType.Result)},
                        "ASI DG3 Sec. 10.6",
                        EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Returns its argument unchanged; its only other effect is writing the branch choice to
        /// the log. The caller then picks CalcTrue or CalcFalse.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            var Result = IsSingleLineOfBolts;
            if (IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, Result);
            return Result;
        }

        public static double CalcTrue(double a_e1, double d_h, double t_web)
        {
            // Example: a_e1 = 35, d_h = 22 and t_web = 8 give (35 - 11)*8 = 192. If a_e1 is less
            // than half of d_h the result is negative, and nothing here clamps it.
            var Result = (a_e1 - 0.5*d_h)*t_web;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, a_e1, d_h, t_web, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor, double a_e1, double d_h, double t_web)
        {
            // Equals the unfactored overload scaled by TimesFactor. The multiplication is grouped
            // differently, but the factor still scales the whole product, so the value matches.
            var Result = TimesFactor * (a_e1 - 0.5 * d_h) * t_web;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, a_e1, d_h, t_web, Result);
            return Result;
        }
        public static double CalcFalse(double s_g2, double a_e1, double d_h, double t_web)
        {
            // Example: s_g2 = 60, a_e1 = 35, d_h = 22 and t_web = 8 give (60 + 35 - 33)*8 = 496.
            // One full hole more is deducted than in CalcTrue, and s_g2 is added.
            var Result = (s_g2 + a_e1 - 1.5 * d_h) * t_web;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, s_g2, a_e1, d_h, t_web, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double s_g2, double a_e1, double d_h, double t_web)
        {
            // Factored form of CalcFalse. The factor is passed on to the writer so the log can
            // show the scaled expression.
            var Result = TimesFactor * (s_g2 + a_e1 - 1.5 * d_h) * t_web;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, s_g2, a_e1, d_h, t_web, Result);
            return Result;
        }
    }
}

/*
 * Computes a net area from a thickness t_w, the distance e_2 and the hole diameter d_0, plus the
 * row count n_2 and spacing p_2 for the multi-row branch, and records each evaluation in the
 * equation log. Condition passes the single-line flag straight through, CalcTrue evaluates
 * 2·t_w·(e_2 − d_0/2), and CalcFalse evaluates 2·t_w·((n_2 − 1)·p_2 + e_2 − (n_2 − 0.5)·d_0/2).
 * Each formula also has an overload that multiplies the whole value by TimesFactor. Every public
 * method fixes its result first and then, only while IsLogginActive is true, hands inputs and
 * result to a private writer. That writer fills a format-argument array and calls
 * AddEquationToLog, and no state is kept between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// All members are static, and IsLogginActive, AddEquationToLog and MustApplyTimesFactor come
    /// from EqEquation, so no instance is ever created or needed.
    /// </summary>
    public class EqDesignWCPBeamShearAreaAnvTensionCaseI : EqEquation
    {
        #region Public Methods

        /// <summary>
        /// Returns the flag unchanged and logs it when logging is on; it never calls CalcTrue or
        /// CalcFalse, so choosing the branch from the returned value is up to the caller.
        /// </summary>
        public static Boolean Condition(Boolean IsSingleLineOfBolts)
        {
            Boolean Result =
                    IsSingleLineOfBolts;

            // Logging runs after Result is fixed, so switching logging on or off cannot change the
            // returned value.
            if(IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, Result);

            return Result;
        }

        /// <summary>
        /// Single-line branch without a factor. With t_w = 10, e_2 = 40 and d_0 = 22 it gives
        /// 2·10·(40 − 11) = 580. Nothing clamps the result, so d_0 &gt; 2·e_2 yields a negative
        /// area.
        /// </summary>
        public static Double CalcTrue(
                Double t_w,
                Double e_2,
                Double d_0)
        {
            Double Result =
                    2 * t_w * (e_2 - d_0 / 2);

            // Passes 1 as the factor; MustApplyTimesFactor inside the writer then decides whether
            // the factored or the plain template is printed.
            if(IsLogginActive())
                WriteCalcTrueToLog(1, t_w, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// TimesFactor scales the entire product, so with the values above and TimesFactor = 2 the
        /// result is 1160; a factor of 0 returns 0.
        /// </summary>
        public static Double CalcTrue(Double TimesFactor, Double t_w, Double e_2, Double d_0)

        {
            Double Result =
                    TimesFactor * 2 * t_w * (e_2 - d_0 / 2);

            if(IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, t_w, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// Multi-row branch. With t_w = 10, n_2 = 3, p_2 = 70, e_2 = 40 and d_0 = 22 it gives
        /// 2·10·(2·70 + 40 − 2.5·11) = 2·10·152.5 = 3050.
        /// </summary>
        public static Double CalcFalse(
                Double t_w,
                Int32 n_2,
                Double p_2,
                Double e_2,
                Double d_0)
        {
            // n_2 is an Int32, so n_2 − 1 is integer arithmetic before it is widened by p_2. n_2 −
            // 0.5 is evaluated as a Double, so the half-hole count is not truncated.
            Double Result =
                    2 * t_w * ((n_2 - 1) * p_2 + e_2 - (n_2 - 0.5) * d_0 / 2);

            if(IsLogginActive())
                WriteCalcFalseToLog(1, t_w, n_2, p_2, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// Factored form of CalcFalse; TimesFactor multiplies the whole bracket, so 0.5 turns the
        /// 3050 of the example into 1525.
        /// </summary>
        public static Double CalcFalse(
                Double TimesFactor,
                Double t_w,
                Int32 n_2,
                Double p_2,
                Double e_2,
                Double d_0)
        {
            Double Result =
                    TimesFactor * 2 * t_w * ((n_2 - 1) * p_2 + e_2 - (n_2 - 0.5) * d_0 / 2);

            if(IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, t_w, n_2, p_2, e_2, d_0, Result);

            return Result;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Template placeholders {3} and {5} come from the fixed tokens at indices 0–5, {6} is the
        /// caption looked up in Nomenclature, and {8} is the result.
        /// </summary>
        private static void WriteConditionToLog(Boolean IsSingleLineOfBolts, Boolean Result)
        {
            String Caption;
            Caption = Nomenclature.DisplayName(264);

            // The numbered placeholders refer to array positions, so inserting or reordering an
            // element shifts every later index and breaks the template.
            String[] FormatArgument =
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Caption,
                IsSingleLineOfBolts.ToString(),
                Convert.ToString(Result)
            };

            // Passes String.Empty as the third argument, where the calculation writers pass 1.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", FormatArgument, String.Empty, EQuationPriority.High);
        }

        /// <summary>
        /// Picks one of two templates, with or without the factor in front of the formula.
        /// Distances are formatted as DATA_DISTANCE and the result as DATA_AREA, each with the
        /// literal prefix "{2}[" and suffix "]{2}".
        /// </summary>
        private static void WriteCalcTrueToLog(Double TimesFactor, Double t_w, Double e_2, Double d_0, Double Result)
        {
            // Caption : A_vnt_wb = 2 × tw × (e2 - d0/2){tab}
            if(MustApplyTimesFactor(TimesFactor))
            {
                // The symbols are fetched as tw, d0, e2, but the array places e2 before d0; only
                // the array order matters to the template.
                String A_vnt_wb = Nomenclature.DisplayName(12);
                String tw = Nomenclature.DisplayName(468);
                String d0 = Nomenclature.DisplayName(94);
                String e2 = Nomenclature.DisplayName(119);

                // Layout: 6 caption, 7 factor, 8–10 symbols for t_w, e_2 and d_0, 11–13 their
                // values, 14 result. The trailing comma after the last element adds no entry.
                String[] FormatArgument =
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            A_vnt_wb,
                            TimesFactor.ToSmartString(),
                            tw,
                            e2,
                            d0,
                            t_w.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            e_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            d_0.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}"),
                    };

                // {7} appears twice, once before the symbolic form and once before the numeric
                // form, and the result sits between two {5} tokens.
                AddEquationToLog("{6} = {7} * (2*{8}*({9} - {10}/2)) = {7} * (2*{11}*({12} - {13}/2)) = {5}{14}{5}", FormatArgument, 1, EQuationPriority.High);
            }
            else
            {
                // With no factor slot, every index after the caption is one lower than in the
                // factored branch, so the two templates are not interchangeable.
                String Caption;
                Caption = Nomenclature.DisplayName(12);

                String t_w_Symbol = Nomenclature.DisplayName(468);
                String d_0_Symbol = Nomenclature.DisplayName(94);
                String e_2_Symbol = Nomenclature.DisplayName(119);

                // Layout: 6 caption, 7–9 symbols, 10–12 values, 13 result.
                String[] FormatArgument =
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Caption,
                    t_w_Symbol,
                    e_2_Symbol,
                    d_0_Symbol,
                    t_w.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    e_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}")
                };

                AddEquationToLog("{6} = 2*{7}*({8} - {9}/2) = 2*{10}*({11} - {12}/2) = {5}{13}{5}", FormatArgument, 1, EQuationPriority.High);
            }
        }

        /// <summary>
        /// n_2 is printed with plain ToString, without the DATA_DISTANCE formatting and brackets
        /// that the other inputs get.
        /// </summary>
        private static void WriteCalcFalseToLog(Double TimesFactor, Double t_w, Int32 n_2, Double p_2, Double e_2, Double d_0, Double Result)
        {
            // Caption : A_vnt_wb = 2 × tw × ((n2 - 1) × p2 + e2 - (n2 - 0.5) × d0/2){tab}
            if(MustApplyTimesFactor(TimesFactor))
            {
                String A_vnt_wb = Nomenclature.DisplayName(12);
                String tw = Nomenclature.DisplayName(468);
                String n2 = Nomenclature.DisplayName(371);
                String p2 = Nomenclature.DisplayName(409);
                String e2 = Nomenclature.DisplayName(119);
                String d0 = Nomenclature.DisplayName(94);

                // Layout: 6 caption, 7 factor, 8–12 symbols for t_w, n_2, p_2, e_2 and d_0, 13–17
                // values in the same order, 18 result.
                String[] FormatArgument =
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            A_vnt_wb,
                            TimesFactor.ToSmartString(),
                            tw,
                            n2,
                            p2,
                            e2,
                            d0,
                            t_w.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            n_2.ToString(),
                            p_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            e_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            d_0.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}")
                    };

                // {9} and {14} each appear twice because n_2 occurs in both the (n_2 − 1) and the
                // (n_2 − 0.5) terms.
                AddEquationToLog("{6} = {7} * (2*{8}*(({9} - 1)*{10} + {11} - ({9} - 0.5)*{12}/2)) = {7} * (2*{13}*(({14} - 1)*{15} + {16} - ({14} - 0.5)*{17}/2)) = {5}{18}{5}", FormatArgument, 1, EQuationPriority.High);
            }
            else
            {
                String Caption;
                Caption = Nomenclature.DisplayName(12);

                String t_w_Symbol = Nomenclature.DisplayName(468);
                String n_2_Symbol = Nomenclature.DisplayName(371);
                String p_2_Symbol = Nomenclature.DisplayName(409);
                String d_0_Symbol = Nomenclature.DisplayName(94);
                String e_2_Symbol = Nomenclature.DisplayName(119);

                // Layout: 6 caption, 7–11 symbols, 12–16 values, 17 result, each one lower than in
                // the factored array.
                String[] FormatArgument =
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Caption,
                    t_w_Symbol,
                    n_2_Symbol,
                    p_2_Symbol,
                    e_2_Symbol,
                    d_0_Symbol,
                    t_w.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    n_2.ToString(),
                    p_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    e_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}")
                };

                // {8} and {13} repeat for the two n_2 terms; the leading 2* is literal text and
                // not an argument.
                AddEquationToLog("{6} = 2*{7}*(({8} - 1)*{9} + {10} - ({8} - 0.5)*{11}/2) = 2*{12}*(({13} - 1)*{14} + {15} - ({13} - 0.5)*{16}/2) = {5}{17}{5}", FormatArgument, 1, EQuationPriority.High);
            }
        }
        #endregion
    }
}

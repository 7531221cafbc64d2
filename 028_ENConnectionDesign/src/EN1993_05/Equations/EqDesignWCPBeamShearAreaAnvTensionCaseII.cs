/*
 * Computes a net area from a thickness t_w, the distance e_2 and the hole diameter d_0, plus row
 * count n_2 and spacing p_2 for the multi-row branch, with no leading factor of 2. Condition
 * returns the single-line flag unchanged. CalcTrue evaluates t_w·(e_2 − d_0/2) and CalcFalse
 * evaluates t_w·((n_2 − 1)·p_2 + e_2 − (n_2 − 0.5)·d_0/2), each with an overload scaled by
 * TimesFactor. Results are computed before logging, and only when IsLogginActive is true does a
 * private writer build a format-argument array for AddEquationToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Stateless: every member is static and relies on the logging helpers that EqEquation
    /// provides.
    /// </summary>
    public class EqDesignWCPBeamShearAreaAnvTensionCaseII : EqEquation
    {
        #region Public Methods

        /// <summary>
        /// The flag is returned as given and only logged, so the caller decides from it whether to
        /// call CalcTrue or CalcFalse.
        /// </summary>
        public static Boolean Condition(Boolean IsSingleLineOfBolts)
        {
            Boolean Result =
                    IsSingleLineOfBolts;

            // The log call comes after Result is fixed, so logging never alters what is returned.
            if(IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, Result);

            return Result;
        }

        /// <summary>
        /// Single-line branch. With t_w = 10, e_2 = 40 and d_0 = 22 it gives 10·(40 − 11) = 290.
        /// The result goes negative once d_0 exceeds 2·e_2, and nothing clamps it.
        /// </summary>
        public static Double CalcTrue(
                Double t_w,
                Double e_2,
                Double d_0)
        {
            Double Result =
                    t_w * (e_2 - d_0 / 2);

            // Factor 1 is handed to the writer, and MustApplyTimesFactor decides which template is
            // used.
            if(IsLogginActive())
                WriteCalcTrueToLog(1, t_w, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// TimesFactor multiplies the whole product, so with the values above and TimesFactor = 3
        /// the result is 870.
        /// </summary>
        public static Double CalcTrue(Double TimesFactor, Double t_w, Double e_2, Double d_0)

        {
            Double Result =
                    TimesFactor * t_w * (e_2 - d_0 / 2);

            if(IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, t_w, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// Multi-row branch. With t_w = 10, n_2 = 3, p_2 = 70, e_2 = 40 and d_0 = 22 it gives
        /// 10·(140 + 40 − 27.5) = 1525.
        /// </summary>
        public static Double CalcFalse(
                Double t_w,
                Int32 n_2,
                Double p_2,
                Double e_2,
                Double d_0)
        {
            // (n_2 − 1) stays integer until it meets p_2, while (n_2 − 0.5) is a Double, so 3
            // gives 2.5 half-diameters and not 2.
            Double Result =
                    t_w * ((n_2 - 1) * p_2 + e_2 - (n_2 - 0.5) * d_0 / 2);

            if(IsLogginActive())
                WriteCalcFalseToLog(1, t_w, n_2, p_2, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// Factored CalcFalse; the factor scales the full bracket, so 2 turns the 1525 of the
        /// example into 3050.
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
                    TimesFactor * t_w * ((n_2 - 1) * p_2 + e_2 - (n_2 - 0.5) * d_0 / 2);

            if(IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, t_w, n_2, p_2, e_2, d_0, Result);

            return Result;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The condition template shows the Nomenclature caption at {6}, tokens {3} and {5}, and
        /// the result at {8}.
        /// </summary>
        private static void WriteConditionToLog(Boolean IsSingleLineOfBolts, Boolean Result)
        {
            String Caption;
            Caption = Nomenclature.DisplayName(264);

            // Placeholders address array positions, so the six leading tokens must stay at indices
            // 0–5 for every template in the class.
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

            // String.Empty is passed here where the calculation writers pass 1.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", FormatArgument, String.Empty, EQuationPriority.High);
        }

        /// <summary>
        /// Two templates exist, one showing the factor and one without it. Distances use
        /// DATA_DISTANCE and the result uses DATA_AREA, each wrapped in "{2}[" and "]{2}".
        /// </summary>
        private static void WriteCalcTrueToLog(Double TimesFactor, Double t_w, Double e_2, Double d_0, Double Result)
        {
            // Caption : A_vnt_wb = tw × (e2 - d0/2){tab}
            if(MustApplyTimesFactor(TimesFactor))
            {
                // Lookups are in the order tw, e2, d0, matching the array order below.
                String A_vnt_wb = Nomenclature.DisplayName(12);
                String tw = Nomenclature.DisplayName(468);
                String e2 = Nomenclature.DisplayName(119);
                String d0 = Nomenclature.DisplayName(94);

                // Layout: 6 caption, 7 factor, 8–10 symbols, 11–13 values, 14 result.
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
                            Result.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}")
                    };

                // The factor {7} is printed before both the symbolic and the numeric form, each of
                // which wraps t_w·(e_2 − d_0/2) in parentheses.
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10}/2)) = {7} * ({11}*({12} - {13}/2)) = {5}{14}{5}", FormatArgument, 1, EQuationPriority.High);
            }
            else
            {
                // Without a factor slot, all indices after the caption drop by one compared with
                // the factored array.
                String Caption;
                Caption = Nomenclature.DisplayName(12);

                String t_w_Symbol = Nomenclature.DisplayName(468);
                String d_0_Symbol = Nomenclature.DisplayName(94);
                String e_2_Symbol = Nomenclature.DisplayName(119);

                // Layout: 6 caption, 7–9 symbols for t_w, e_2 and d_0, 10–12 values, 13 result.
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

                // The template starts directly with {7}, with no literal multiplier in front.
                AddEquationToLog("{6} = {7}*({8} - {9}/2) = {10}*({11} - {12}/2) = {5}{13}{5}", FormatArgument, 1, EQuationPriority.High);
            }
        }

        /// <summary>
        /// n_2 is shown via plain ToString, so it carries no distance formatting or brackets.
        /// </summary>
        private static void WriteCalcFalseToLog(Double TimesFactor, Double t_w, Int32 n_2, Double p_2, Double e_2, Double d_0, Double Result)
        {
            // Caption : A_vnt_wb = tw × ((n2 - 1) × p2 + e2 - (n2 - 0.5) × d0/2){tab}
            if(MustApplyTimesFactor(TimesFactor))
            {
                String A_vnt_wb = Nomenclature.DisplayName(12);
                String tw = Nomenclature.DisplayName(468);
                String n2 = Nomenclature.DisplayName(371);
                String p2 = Nomenclature.DisplayName(409);
                String e2 = Nomenclature.DisplayName(119);
                String d0 = Nomenclature.DisplayName(94);

                // Layout: 6 caption, 7 factor, 8–12 symbols for t_w, n_2, p_2, e_2 and d_0, 13–17
                // values, 18 result.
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

                // {9} and {14} are used twice each, once in the (n_2 − 1) term and once in the
                // (n_2 − 0.5) term.
                AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*{10} + {11} - ({9} - 0.5)*{12}/2)) = {7} * ({13}*(({14} - 1)*{15} + {16} - ({14} - 0.5)*{17}/2)) = {5}{18}{5}", FormatArgument, 1, EQuationPriority.High);
            }
            else
            {
                // Plain branch, whose indices run one lower than in the factored branch.
                String Caption;
                Caption = Nomenclature.DisplayName(12);

                String t_w_Symbol = Nomenclature.DisplayName(468);
                String n_2_Symbol = Nomenclature.DisplayName(371);
                String p_2_Symbol = Nomenclature.DisplayName(409);
                String d_0_Symbol = Nomenclature.DisplayName(94);
                String e_2_Symbol = Nomenclature.DisplayName(119);

                // Layout: 6 caption, 7–11 symbols, 12–16 values, 17 result.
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

                // {8} and {13} repeat for the two n_2 terms; changing the array order requires
                // renumbering this template.
                AddEquationToLog("{6} = {7}*(({8} - 1)*{9} + {10} - ({8} - 0.5)*{11}/2) = {12}*(({13} - 1)*{14} + {15} - ({13} - 0.5)*{16}/2) = {5}{17}{5}", FormatArgument, 1, EQuationPriority.High);
            }
        }
        #endregion
    }
}

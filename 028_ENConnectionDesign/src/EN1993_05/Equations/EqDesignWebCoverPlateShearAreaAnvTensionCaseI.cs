/*
 * Computes a net area from the thickness t_p, the distance e_2 and the hole diameter d_0, plus row
 * count n_2 and spacing p_2 for the multi-row branch, and logs every evaluation. Condition returns
 * the single-line flag as given. CalcTrue evaluates 2·t_p·(e_2 − d_0/2) and CalcFalse evaluates
 * 2·t_p·((n_2 − 1)·p_2 + e_2 − (n_2 − 0.5)·d_0/2), each with an overload multiplied by
 * TimesFactor. Each public method fixes its result, then calls a private writer only while
 * IsLogginActive is true. The writer fills an argument array whose positions the numbered
 * placeholders in the AddEquationToLog template refer to.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// All members are static and there are no fields, so calls share no state beyond what
    /// EqEquation's logging helpers hold.
    /// </summary>
    public class EqDesignWebCoverPlateShearAreaAnvTensionCaseI : EqEquation
    {
        #region Public Methods

        /// <summary>
        /// Pass-through of the flag plus a log entry; picking CalcTrue or CalcFalse from the result
        /// is left to the caller.
        /// </summary>
        public static Boolean Condition(Boolean IsSingleLineOfBolts)
        {
            Boolean Result =
                    IsSingleLineOfBolts;

            // Logging follows the calculation, so it has no effect on the returned value.
            if(IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, Result);

            return Result;
        }

        /// <summary>
        /// Single-line branch. With t_p = 8, e_2 = 35 and d_0 = 18 it gives 2·8·(35 − 9) = 416. A
        /// hole wider than 2·e_2 makes the result negative, and nothing clamps it.
        /// </summary>
        public static Double CalcTrue(
                Double t_p,
                Double e_2,
                Double d_0)
        {
            Double Result =
                    2 * t_p * (e_2 - d_0 / 2);

            // Uses factor 1, and the writer's MustApplyTimesFactor check chooses the template.
            if(IsLogginActive())
                WriteCalcTrueToLog(1, t_p, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// TimesFactor multiplies everything, so with the example and TimesFactor = 2 the result is
        /// 832.
        /// </summary>
        public static Double CalcTrue(Double TimesFactor, Double t_p, Double e_2, Double d_0)

        {
            Double Result =
                    TimesFactor * 2 * t_p * (e_2 - d_0 / 2);

            if(IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, t_p, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// Multi-row branch. With t_p = 8, n_2 = 2, p_2 = 60, e_2 = 35 and d_0 = 18 it gives
        /// 2·8·(60 + 35 − 1.5·9) = 16·81.5 = 1304.
        /// </summary>
        public static Double CalcFalse(
                Double t_p,
                Int32 n_2,
                Double p_2,
                Double e_2,
                Double d_0)
        {
            // n_2 − 1 is integer arithmetic widened by p_2, while n_2 − 0.5 is computed as a
            // Double, giving 1.5 for n_2 = 2.
            Double Result =
                    2 * t_p * ((n_2 - 1) * p_2 + e_2 - (n_2 - 0.5) * d_0 / 2);

            if(IsLogginActive())
                WriteCalcFalseToLog(1, t_p, n_2, p_2, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// Factored CalcFalse; a factor of 0.5 halves the 1304 of the example to 652.
        /// </summary>
        public static Double CalcFalse(
                Double TimesFactor,
                Double t_p,
                Int32 n_2,
                Double p_2,
                Double e_2,
                Double d_0)
        {
            Double Result =
                    TimesFactor * 2 * t_p * ((n_2 - 1) * p_2 + e_2 - (n_2 - 0.5) * d_0 / 2);

            if(IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, t_p, n_2, p_2, e_2, d_0, Result);

            return Result;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Template: caption {6}, tokens {3} and {5}, result {8}.
        /// </summary>
        private static void WriteConditionToLog(Boolean IsSingleLineOfBolts, Boolean Result)
        {
            String Caption;
            Caption = Nomenclature.DisplayName(264);

            // Indices 0–5 hold fixed token strings that the templates reference as {0}–{5}, so
            // they must not move.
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
        /// Factored or plain template, chosen by MustApplyTimesFactor. Distance inputs are
        /// formatted with DATA_DISTANCE and the result with DATA_AREA, inside "{2}[" and "]{2}".
        /// </summary>
        private static void WriteCalcTrueToLog(Double TimesFactor, Double t_p, Double e_2, Double d_0, Double Result)
        {
            // Caption : A_vnt_wb = 2 × tp × (e2 - d0/2){tab}
            if(MustApplyTimesFactor(TimesFactor))
            {
                // The thickness symbol is looked up separately from the other inputs' symbols;
                // fetch order does not matter, only the array order below.
                String A_vnt_wb = Nomenclature.DisplayName(12);
                String tp = Nomenclature.DisplayName(460);
                String d0 = Nomenclature.DisplayName(94);
                String e2 = Nomenclature.DisplayName(119);

                // Layout: 6 caption, 7 factor, 8–10 symbols for t_p, e_2 and d_0, 11–13 values, 14
                // result. The trailing comma adds no element.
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
                            tp,
                            e2,
                            d0,
                            t_p.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            e_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            d_0.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}"),
                    };

                // {7} is printed before both the symbolic and the numeric form, and the result is
                // framed by {5}.
                AddEquationToLog("{6} = {7} * (2*{8}*({9} - {10}/2)) = {7} * (2*{11}*({12} - {13}/2)) = {5}{14}{5}", FormatArgument, 1, EQuationPriority.High);
            }
            else
            {
                // Each index after the caption is one lower here than in the factored array.
                String Caption;
                Caption = Nomenclature.DisplayName(12);

                String t_p_Symbol = Nomenclature.DisplayName(460);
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
                    t_p_Symbol,
                    e_2_Symbol,
                    d_0_Symbol,
                    t_p.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    e_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}")
                };

                AddEquationToLog("{6} = 2*{7}*({8} - {9}/2) = 2*{10}*({11} - {12}/2) = {5}{13}{5}", FormatArgument, 1, EQuationPriority.High);
            }
        }

        /// <summary>
        /// n_2 is printed with plain ToString and gets no DATA_DISTANCE formatting or brackets.
        /// </summary>
        private static void WriteCalcFalseToLog(Double TimesFactor, Double t_p, Int32 n_2, Double p_2, Double e_2, Double d_0, Double Result)
        {
            // Caption : A_vnt_wb = 2 × tp × ((n2 - 1) × p2 + e2 - (n2 - 0.5) × d0/2){tab}
            if(MustApplyTimesFactor(TimesFactor))
            {
                String A_vnt_wb = Nomenclature.DisplayName(12);
                String tp = Nomenclature.DisplayName(460);
                String n2 = Nomenclature.DisplayName(371);
                String p2 = Nomenclature.DisplayName(409);
                String e2 = Nomenclature.DisplayName(119);
                String d0 = Nomenclature.DisplayName(94);

                // Layout: 6 caption, 7 factor, 8–12 symbols for t_p, n_2, p_2, e_2 and d_0, 13–17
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
                            tp,
                            n2,
                            p2,
                            e2,
                            d0,
                            t_p.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            n_2.ToString(),
                            p_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            e_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            d_0.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}")
                    };

                // n_2's symbol {9} and value {14} each appear in two terms of the formula.
                AddEquationToLog("{6} = {7} * (2*{8}*(({9} - 1)*{10} + {11} - ({9} - 0.5)*{12}/2)) = {7} * (2*{13}*(({14} - 1)*{15} + {16} - ({14} - 0.5)*{17}/2)) = {5}{18}{5}", FormatArgument, 1, EQuationPriority.High);
            }
            else
            {
                // Plain form, with indices one below the factored layout.
                String Caption;
                Caption = Nomenclature.DisplayName(12);

                String t_p_Symbol = Nomenclature.DisplayName(460);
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
                    t_p_Symbol,
                    n_2_Symbol,
                    p_2_Symbol,
                    e_2_Symbol,
                    d_0_Symbol,
                    t_p.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    n_2.ToString(),
                    p_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    e_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}")
                };

                // {8} and {13} stand for n_2 in both terms; the 2* in front is literal text.
                AddEquationToLog("{6} = 2*{7}*(({8} - 1)*{9} + {10} - ({8} - 0.5)*{11}/2) = 2*{12}*(({13} - 1)*{14} + {15} - ({13} - 0.5)*{16}/2) = {5}{17}{5}", FormatArgument, 1, EQuationPriority.High);
            }
        }
        #endregion
    }
}

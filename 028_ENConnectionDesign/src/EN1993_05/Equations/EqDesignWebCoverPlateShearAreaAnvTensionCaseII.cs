/*
 * Computes a net area from the thickness t_p, the distance e_2 and the hole diameter d_0, plus row
 * count n_2 and spacing p_2 for the multi-row branch, with no leading factor of 2. Condition
 * passes the single-line flag back unchanged. CalcTrue evaluates t_p·(e_2 − d_0/2) and CalcFalse
 * evaluates t_p·((n_2 − 1)·p_2 + e_2 − (n_2 − 0.5)·d_0/2), each also in a TimesFactor-scaled
 * overload. Only while IsLogginActive is true does each method call a private writer, which builds
 * a positional argument array for an AddEquationToLog template.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// No fields and only static members, so every call is independent of the others.
    /// </summary>
    public class EqDesignWebCoverPlateShearAreaAnvTensionCaseII : EqEquation
    {
        #region Public Methods

        /// <summary>
        /// Echoes the flag and logs it; the caller uses the returned value to choose between
        /// CalcTrue and CalcFalse.
        /// </summary>
        public static Boolean Condition(Boolean IsSingleLineOfBolts)
        {
            Boolean Result =
                    IsSingleLineOfBolts;

            // The result is computed before logging, so logging cannot change it.
            if(IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, Result);

            return Result;
        }

        /// <summary>
        /// Single-line branch. With t_p = 8, e_2 = 35 and d_0 = 18 it gives 8·(35 − 9) = 208. The
        /// result is negative when d_0 &gt; 2·e_2, and nothing clamps it.
        /// </summary>
        public static Double CalcTrue(
                Double t_p,
                Double e_2,
                Double d_0)
        {
            Double Result =
                    t_p * (e_2 - d_0 / 2);

            // Factor 1 is passed on, and MustApplyTimesFactor in the writer selects the template.
            if(IsLogginActive())
                WriteCalcTrueToLog(1, t_p, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// The factor applies to the whole product, so TimesFactor = 2 turns 208 into 416.
        /// </summary>
        public static Double CalcTrue(Double TimesFactor, Double t_p, Double e_2, Double d_0)

        {
            Double Result =
                    TimesFactor * t_p * (e_2 - d_0 / 2);

            if(IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, t_p, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// Multi-row branch. With t_p = 8, n_2 = 2, p_2 = 60, e_2 = 35 and d_0 = 18 it gives 8·(60
        /// + 35 − 13.5) = 652.
        /// </summary>
        public static Double CalcFalse(
                Double t_p,
                Int32 n_2,
                Double p_2,
                Double e_2,
                Double d_0)
        {
            // (n_2 − 1) is an integer until multiplied by p_2, while (n_2 − 0.5) is a Double, so
            // the half-diameter count keeps its fraction.
            Double Result =
                    t_p * ((n_2 - 1) * p_2 + e_2 - (n_2 - 0.5) * d_0 / 2);

            if(IsLogginActive())
                WriteCalcFalseToLog(1, t_p, n_2, p_2, e_2, d_0, Result);

            return Result;
        }

        /// <summary>
        /// Scaled CalcFalse; TimesFactor = 2 doubles the 652 of the example to 1304.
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
                    TimesFactor * t_p * ((n_2 - 1) * p_2 + e_2 - (n_2 - 0.5) * d_0 / 2);

            if(IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, t_p, n_2, p_2, e_2, d_0, Result);

            return Result;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The template shows caption {6}, tokens {3} and {5}, and result {8}.
        /// </summary>
        private static void WriteConditionToLog(Boolean IsSingleLineOfBolts, Boolean Result)
        {
            String Caption;
            Caption = Nomenclature.DisplayName(264);

            // Positions 0–5 are the shared tokens, and later positions must match the placeholders
            // in the template.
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

            // The third argument is String.Empty here, where the calculation writers pass 1.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", FormatArgument, String.Empty, EQuationPriority.High);
        }

        /// <summary>
        /// Selects the factored or plain template. Values use DATA_DISTANCE or DATA_AREA formatting
        /// with the literal "{2}[" prefix and "]{2}" suffix.
        /// </summary>
        private static void WriteCalcTrueToLog(Double TimesFactor, Double t_p, Double e_2, Double d_0, Double Result)
        {
            // Caption : A_vnt_wb = tp × (e2 - d0/2){tab}
            if(MustApplyTimesFactor(TimesFactor))
            {
                // Symbols are fetched as tp, e2, d0, matching the array order.
                String A_vnt_wb = Nomenclature.DisplayName(12);
                String tp = Nomenclature.DisplayName(460);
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
                            tp,
                            e2,
                            d0,
                            t_p.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            e_2.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            d_0.ToSmartString(DataType.DATA_DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DATA_AREA, "{2}[", "]{2}")
                    };

                // The factor {7} leads both the symbolic and the numeric expression.
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10}/2)) = {7} * ({11}*({12} - {13}/2)) = {5}{14}{5}", FormatArgument, 1, EQuationPriority.High);
            }
            else
            {
                // Plain branch; indices after the caption are shifted down by one.
                String Caption;
                Caption = Nomenclature.DisplayName(12);

                String t_p_Symbol = Nomenclature.DisplayName(460);
                String d_0_Symbol = Nomenclature.DisplayName(94);
                String e_2_Symbol = Nomenclature.DisplayName(119);

                // Layout: 6 caption, 7–9 symbols for t_p, e_2 and d_0, 10–12 values, 13 result.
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

                // The template opens directly with {7}, with no literal multiplier.
                AddEquationToLog("{6} = {7}*({8} - {9}/2) = {10}*({11} - {12}/2) = {5}{13}{5}", FormatArgument, 1, EQuationPriority.High);
            }
        }

        /// <summary>
        /// n_2 is printed with plain ToString, unlike the distance inputs.
        /// </summary>
        private static void WriteCalcFalseToLog(Double TimesFactor, Double t_p, Int32 n_2, Double p_2, Double e_2, Double d_0, Double Result)
        {
            // Caption : A_vnt_wb = tp × ((n2 - 1) × p2 + e2 - (n2 - 0.5) × d0/2){tab}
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

                // {9} and {14} appear twice for the two n_2 terms.
                AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*{10} + {11} - ({9} - 0.5)*{12}/2)) = {7} * ({13}*(({14} - 1)*{15} + {16} - ({14} - 0.5)*{17}/2)) = {5}{18}{5}", FormatArgument, 1, EQuationPriority.High);
            }
            else
            {
                // Indices in this branch run one lower than in the factored layout.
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

                // {8} and {13} repeat for n_2; reordering the array requires renumbering the whole
                // template.
                AddEquationToLog("{6} = {7}*(({8} - 1)*{9} + {10} - ({8} - 0.5)*{11}/2) = {12}*(({13} - 1)*{14} + {15} - ({13} - 0.5)*{16}/2) = {5}{17}{5}", FormatArgument, 1, EQuationPriority.High);
            }
        }
        #endregion
    }
}

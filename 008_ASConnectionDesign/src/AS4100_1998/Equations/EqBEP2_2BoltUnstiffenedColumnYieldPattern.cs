/*
 * Computes a yield-line value for pattern 2 of a two-bolt unstiffened column in two forms,
 * CalcTrue and CalcFalse, which differ only in the d_10 term inside the b_fc bracket: d_10/a_h
 * versus d_10/(2*a_h). Each form has an overload that multiplies the whole expression by
 * TimesFactor, and the plain overload behaves as a factor of 1.0. Condition passes its flag
 * through unchanged. Every public method computes its result first and then, only while
 * IsLogginActive() is true, hands the inputs and result to a private writer that renders the
 * formula, symbol names and values through AddEquationToLog, so logging never alters a returned
 * value.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    ///   Yield line pattern 2, 2-Bolt Unstiffened Column
    /// </summary>
    public class EqBEP2_2BoltUnstiffenedColumnYieldPattern : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Writes the Condition check as one log entry. Slots 0 to 5 of the array hold the fixed
        /// formatting tokens that every writer in this class puts first, so the symbol name sits at
        /// {6} and the result at {8}.
        /// </summary>
        private static void WriteConditionToLog(bool BEPTopLimitDistance, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Keys.k_nBEPTopLimitDistance),
                    BEPTopLimitDistance.ToString(),
                    Convert.ToString(Result),
                },
                "",
                EQuationPriority.Medium);
        }

        /// <summary>
        /// Renders CalcTrue as text: the formula in symbol names, the same formula with each input
        /// formatted as a medium length, and the result. Parameters follow CalcTrue's order with
        /// TimesFactor first, and the plain overload passes 1.0.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_fc, double d_11, double a_h, double d_10, double s_g, double s_p2, double Result)
        {
            // MustApplyTimesFactor chooses between a template that prints the multiplier and one
            // that omits it, so both CalcTrue overloads share this one writer.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // With the factor shown, {7} holds TimesFactor formatted as an integer, symbol
                // names take {8} to {13}, values {14} to {19} and the result {20}. The name list
                // and the value list must keep the same order, or the printed formula pairs
                // symbols with the wrong numbers. The {1}2{1} wrapping around s_p2 mirrors the
                // Math.Pow(s_p2, 2.0) term.
                AddEquationToLog(
                    "{6} = {7} * (0.5*{8}*(({9}/{10}) + ({11}/{10})) + (2.0/{12})*({9}*({10} + 0.75*{13}) + {11}*({10} + 0.25*{13}) + 0.5*({13}{1}2{1})) + 0.5*{12}) = {7} * (0.5*{14}*(({15}/{16}) + ({17}/{16})) + (2.0/{18})*({15}*({16} + 0.75*{19}) + {17}*({16} + 0.25*{19}) + 0.5*({19}{1}2{1})) + 0.5*{18}) = {5}{20}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Keys.k_MBEP),
                        TimesFactor.ToSmartString(DataType.Integer),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dfc),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d11),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dep),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d10),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dg),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dp2),
                        b_fc.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_p2.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                    },
                    "DG. 12 p. 41",
                    EQuationPriority.Medium);
            }
            else
            {
                // Without the factor slot, every index after {6} moves down by one: names {7} to
                // {12}, values {13} to {18}, result {19}. A change to the formula has to be made
                // in both templates here and in both CalcTrue overloads.
                AddEquationToLog(
                    "{6} = 0.5*{7}*(({8}/{9}) + ({10}/{9})) + (2.0/{11})*({8}*({9} + 0.75*{12}) + {10}*({9} + 0.25*{12}) + 0.5*({12}{1}2{1})) + 0.5*{11} = 0.5*{13}*(({14}/{15}) + ({16}/{15})) + (2.0/{17})*({14}*({15} + 0.75*{18}) + {16}*({15} + 0.25*{18}) + 0.5*({18}{1}2{1})) + 0.5*{17} = {5}{19}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Keys.k_MBEP),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dfc),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d11),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dep),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d10),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dg),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dp2),
                        b_fc.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_p2.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                    },
                    "DG. 12 p. 41",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Renders CalcFalse with the same parameter order and layout as WriteCalcTrueToLog; only
        /// the d_10 term is printed over 2.0 times a_h.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_fc, double d_11, double a_h, double d_10, double s_g, double s_p2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor branch layout: names {8} to {13}, values {14} to {19}, result {20}.
                AddEquationToLog(
                    "{6} = {7} * (0.5*{8}*(({9}/{10}) + ({11}/(2.0*{10}))) + (2.0/{12})*({9}*({10} + 0.75*{13}) + {11}*({10} + 0.25*{13}) + 0.5*({13}{1}2{1})) + 0.5*{12}) = {7} * (0.5*{14}*(({15}/{16}) + ({17}/(2.0*{16}))) + (2.0/{18})*({15}*({16} + 0.75*{19}) + {17}*({16} + 0.25*{19}) + 0.5*({19}{1}2{1})) + 0.5*{18}) = {5}{20}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Keys.k_MBEP),
                        TimesFactor.ToSmartString(DataType.Integer),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dfc),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d11),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dep),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d10),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dg),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dp2),
                        b_fc.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_p2.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                    },
                    "DG. 12 p. 41",
                    EQuationPriority.Medium);
            }
            else
            {
                // Unscaled branch layout: names {7} to {12}, values {13} to {18}, result {19}.
                AddEquationToLog(
                    "{6} = 0.5*{7}*(({8}/{9}) + ({10}/(2.0*{9}))) + (2.0/{11})*({8}*({9} + 0.75*{12}) + {10}*({9} + 0.25*{12}) + 0.5*({12}{1}2{1})) + 0.5*{11} = 0.5*{13}*(({14}/{15}) + ({16}/(2.0*{15}))) + (2.0/{17})*({14}*({15} + 0.75*{18}) + {16}*({15} + 0.25*{18}) + 0.5*({18}{1}2{1})) + 0.5*{17} = {5}{19}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Keys.k_MBEP),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dfc),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d11),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dep),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_d10),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dg),
                        Nomenclature.DisplayName(Nomenclature.Keys.k_dp2),
                        b_fc.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_11.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        a_h.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        d_10.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        s_p2.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.LengthMedium, "{2}[", "]{2}"),
                    },
                    "DG. 12 p. 41",
                    EQuationPriority.Medium);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the flag unchanged; the only other work is the log entry written when logging is
        /// active.
        /// </summary>
        public static bool Condition(bool BEPTopLimitDistance)
        {
            bool Result = BEPTopLimitDistance;
            if (IsLogginActive())
                WriteConditionToLog(BEPTopLimitDistance, Result);
            return Result;
        }

        /// <summary>
        /// Example: b_fc=200, d_11=100, a_h=50, d_10=60, s_g=100, s_p2=80 gives
        /// 0.5*200*(2+1.2)=320, plus 0.02*(100*110 + 60*70 + 0.5*6400)=0.02*18400=368, plus
        /// 0.5*s_g=50, for 738.
        /// </summary>
        public static Double CalcTrue(Double b_fc, Double d_11, Double a_h, Double d_10, Double s_g, Double s_p2)
        {
            // a_h and s_g are divisors with no guard: a zero gives infinity, or NaN when the
            // numerator is also zero, and that double is returned and logged without an exception.
            Double Result = 0.5 * b_fc * (d_11 / a_h + d_10 / a_h) + (2.0 / s_g) * (d_11 * (a_h + 0.75 * s_p2) + d_10 * (a_h + 0.25 * s_p2) + 0.5 * Math.Pow(s_p2, 2.0)) + 0.5 * s_g;
            // The result exists before the logging check, so switching logging off changes only
            // the log.
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, b_fc, d_11, a_h, d_10, s_g, s_p2, Result);
            return Result;
        }

        /// <summary>
        /// Scales the whole CalcTrue sum by TimesFactor, including 0.5*s_g; with the example inputs
        /// and a factor of 2 the result is 1476.
        /// </summary>
        public static Double CalcTrue(Double TimesFactor, Double b_fc, Double d_11, Double a_h, Double d_10, Double s_g, Double s_p2)
        {
            Double Result = TimesFactor * (0.5 * b_fc * (d_11 / a_h + d_10 / a_h) + (2.0 / s_g) * (d_11 * (a_h + 0.75 * s_p2) + d_10 * (a_h + 0.25 * s_p2) + 0.5 * Math.Pow(s_p2, 2.0)) + 0.5 * s_g);
            // Passes the actual factor so the writer can decide whether to print it.
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_fc, d_11, a_h, d_10, s_g, s_p2, Result);
            return Result;
        }

        /// <summary>
        /// Same as CalcTrue except that the d_10 term is d_10/(2*a_h). With the CalcTrue example
        /// inputs the bracket becomes 2+0.6, so the result is 260+368+50=678.
        /// </summary>
        public static Double CalcFalse(Double b_fc, Double d_11, Double a_h, Double d_10, Double s_g, Double s_p2)
        {
            // Because only the b_fc bracket differs, for finite inputs CalcTrue minus CalcFalse
            // equals 0.25*b_fc*d_10/a_h, which is 60 in the example.
            Double Result = 0.5 * b_fc * (d_11 / a_h + d_10 / (2.0 * a_h)) + (2.0 / s_g) * (d_11 * (a_h + 0.75 * s_p2) + d_10 * (a_h + 0.25 * s_p2) + 0.5 * Math.Pow(s_p2, 2.0)) + 0.5 * s_g;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, b_fc, d_11, a_h, d_10, s_g, s_p2, Result);
            return Result;
        }

        /// <summary>
        /// Scaled form of CalcFalse; the factor multiplies the entire sum, so a factor of 2 gives
        /// 1356 for the example.
        /// </summary>
        public static Double CalcFalse(Double TimesFactor, Double b_fc, Double d_11, Double a_h, Double d_10, Double s_g, Double s_p2)
        {
            Double Result = TimesFactor * (0.5 * b_fc * (d_11 / a_h + d_10 / (2.0 * a_h)) + (2.0 / s_g) * (d_11 * (a_h + 0.75 * s_p2) + d_10 * (a_h + 0.25 * s_p2) + 0.5 * Math.Pow(s_p2, 2.0)) + 0.5 * s_g);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_fc, d_11, a_h, d_10, s_g, s_p2, Result);
            return Result;
        }
        #endregion
    }
}

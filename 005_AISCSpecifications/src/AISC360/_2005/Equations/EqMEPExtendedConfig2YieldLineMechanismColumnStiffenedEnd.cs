/*
 * Evaluates one yield-line expression in two variants, plus a test that sets them apart. Condition
 * compares s with L_ev using a small tolerance. CalcTrue uses L_ev and 1/(2*s) in the h_0mep
 * terms, while CalcFalse uses s and 1/s there. Every public method is static: it computes its
 * result first and, only when IsLogginActive returns true, passes the inputs and the result to a
 * private writer that renders the symbolic formula, the substituted values and the result through
 * AddEquationToLog. No state is kept between calls.
 */
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    //J06 MEP of extended connection configuration2: Table 3-4, DG4
    public class EqMEPExtendedConfig2YieldLineMechanismColumnStiffenedEnd : EqEquation
    {
        /// <summary>
        /// Logs the comparison made by Condition. It shows the symbol names, both lengths and the
        /// Boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(Double s, Double L_ev, Boolean Result)
        {
            // Slots {0} to {5} are the six fixed tokens. {6} and {7} are the h_i and L_ev symbol
            // names, {8} and {9} are the formatted s and L_ev values, and {10} is the outcome
            // rendered by Convert.ToString. Note that s is displayed under the h_i symbol name.
            AddEquationToLog("{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}",
                                 new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_i), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev),
                                        s.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"), System.Convert.ToString(Result)}, String.Empty);
        }

        /// <summary>
        /// Receives a result that is already computed and only renders it. The formula text here
        /// must be kept in step with the arithmetic in both CalcTrue overloads, or the log will
        /// show an expression that differs from the value returned.
        /// </summary>
        private static void WriteCalcTrueToLog(Double TimesFactor, Double b_cf, Double h_1mep, Double s, Double p_si, Double h_0mep,
                                               Double p_s0, Double g, Double L_ev, Double Result)
        {
            // The factored branch wraps the whole expression in "factor * (...)". The other branch
            // omits the factor, which shifts every later placeholder index down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index map: {6} is Q_M, {7} is the factor, {8} to {15} are the symbol names b_cf,
                // h_1mep, h_i (standing for s), p_si, h_0mep, p_s0, g and L_ev, {16} to {23} are
                // their formatted lengths in the same order, and {24} is the result.
                AddEquationToLog(
                                    "{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/(2*{10}) + 1/{13})) + 2/{14}*({9}*({10} + {11}) + {12}*({15} + {13}))" +
                                    ") = {7} * ({16}/2*({17}*(1/{18} + 1/{19}) + {20}*(1/(2*{18}) + 1/{21})) + 2/{22}*({17}*({18} + {19}) + {20}*({23} + {21}))) = {5}{24}{5}",
                                    new[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_M),
                                        TimesFactor.ToSmartString(DataType.Factor), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_cf),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_i),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_si), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_s0), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev),
                                        b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        p_s0.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }, "DG4 Table 3.4");
            }
            else
            {
                // Same layout without the factor. Here {7} to {14} are the symbol names, {15} to
                // {22} are the values and {23} is the result.
                AddEquationToLog(
                                    "{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/(2*{9}) + 1/{12})) + 2/{13}*({8}*({9} + {10}) + {11}*({14} + {12}))" +
                                    " = {15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/(2*{17}) + 1/{20})) + 2/{21}*({16}*({17} + {18}) + {19}*({22} + {20}))" +
                                    " = {5}{23}{5}",
                                    new[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_M),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_cf),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_i),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_si), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_s0), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_ev), b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        p_s0.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }, "DG4 Table 3.4");
            }
        }

        /// <summary>
        /// Counterpart of WriteCalcTrueToLog for CalcFalse. It takes no L_ev, and the h_0mep terms
        /// reuse the h_i slot (s) where the true variant used 2*s and L_ev.
        /// </summary>
        private static void WriteCalcFalseToLog(Double TimesFactor, Double b_cf, Double h_1mep, Double s, Double p_si, Double h_0mep,
                                                Double p_s0, Double g, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {6} is Q_M and {7} is the factor. {8} to {14} are the symbol names b_cf, h_1mep,
                // h_i, p_si, h_0mep, p_s0 and g, {15} to {21} are their values, and {22} is the
                // result.
                AddEquationToLog(
                                    "{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/{10} + 1/{13})) + 2/{14}*({9}*({10} + {11}) + {12}*({10} + {13}))" +
                                    ") = {7} * ({15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/{17} + 1/{20})) + 2/{21}*({16}*({17} + {18}) + {19}*({17} + {20}))) = {5}{22}{5}",
                                    new[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_M),
                                        TimesFactor.ToSmartString(DataType.Factor), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_cf),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_i),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_si), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_s0), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g),
                                        b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        p_s0.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }, "DG4 Table 3.4");
            }
            else
            {
                // Unfactored layout. {7} to {13} are the names, {14} to {20} are the values and
                // {21} is the result.
                AddEquationToLog(
                                    "{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/{9} + 1/{12})) + 2/{13}*({8}*({9} + {10}) + {11}*({9} + {12}))" +
                                    " = {14}/2*({15}*(1/{16} + 1/{17}) + {18}*(1/{16} + 1/{19})) + 2/{20}*({15}*({16} + {17}) + {18}*({16} + {19}))" +
                                    " = {5}{21}{5}",
                                    new[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q_M),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_cf),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_1mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_i),
                                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_si), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_0mep), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p_s0), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.g), b_cf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        h_1mep.ToSmartString(DataType.Length, "{2}[", "]{2}"), s.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_si.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        p_s0.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }, "DG4 Table 3.4");
            }
        }

        #region Properties

        /// <summary>
        /// Returns true when s is at least L_ev, allowing s to fall short by up to MathEx.ZERO.
        /// This keeps values that are equal except for rounding on the true side. For example, s =
        /// 4 and L_ev = 3 gives true.
        /// </summary>
        public static Boolean Condition(Double s, Double L_ev)
        {
            Boolean Result = s >= L_ev - MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(s, L_ev, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored variant, logged with a factor of 1. Worked example: b_cf = 10, h_1mep = 20, s
        /// = 4, p_si = 2, h_0mep = 30, p_s0 = 2, g = 5 and L_ev = 3. The first part is
        /// 10/2*(20*(1/4+1/2) + 30*(1/8+1/2)) = 5*33.75 = 168.75. The second part is 2/5*(20*6 +
        /// 30*5) = 0.4*270 = 108. The total is 276.75.
        /// </summary>
        public static Double CalcTrue(Double b_cf, Double h_1mep, Double s, Double p_si, Double h_0mep,
            Double p_s0, Double g, Double L_ev)
        {
            // Because these are Double divisions, a zero s, p_si, p_s0 or g gives infinity or NaN
            // rather than an exception. No input is checked first.
            Double Result = b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / (2 * s) + 1 / p_s0)) +
                               2 / g * (h_1mep * (s + p_si) + h_0mep * (L_ev + p_s0));
            if (IsLogginActive()) WriteCalcTrueToLog(1, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, L_ev, Result);
            return Result;
        }

        /// <summary>
        /// Multiplies the entire expression by TimesFactor, so a factor of 2 doubles the 276.75
        /// from the example above to 553.5.
        /// </summary>
        public static Double CalcTrue(Double TimesFactor, Double b_cf, Double h_1mep, Double s, Double p_si, Double h_0mep,
                                      Double p_s0, Double g, Double L_ev)
        {
            Double Result = TimesFactor * (b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / (2 * s) + 1 / p_s0)) +
                               2 / g * (h_1mep * (s + p_si) + h_0mep * (L_ev + p_s0)));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, L_ev, Result);
            return Result;
        }

        /// <summary>
        /// Replaces 1/(2*s) with 1/s and L_ev with s in the h_0mep terms. With the same inputs (no
        /// L_ev), the first part is 5*(15 + 30*0.75) = 187.5 and the second part is 0.4*(120 + 180)
        /// = 120, for a total of 307.5.
        /// </summary>
        public static Double CalcFalse(Double b_cf, Double h_1mep, Double s, Double p_si, Double h_0mep,
            Double p_s0, Double g)
        {
            // Even when s equals L_ev, this result differs from CalcTrue, because the 1/s term
            // here is twice the 1/(2*s) term there.
            Double Result = b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / s + 1 / p_s0)) +
                               2 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0));
            if (IsLogginActive()) WriteCalcFalseToLog(1, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, Result);
            return Result;
        }

        /// <summary>
        /// Same expression scaled by TimesFactor. The factor is passed to the log writer, which
        /// decides through MustApplyTimesFactor whether to print it.
        /// </summary>
        public static Double CalcFalse(Double TimesFactor, Double b_cf, Double h_1mep, Double s, Double p_si, Double h_0mep,
                                       Double p_s0, Double g)
        {
            Double Result = TimesFactor * (b_cf / 2 * (h_1mep * (1 / s + 1 / p_si) + h_0mep * (1 / s + 1 / p_s0)) +
                               2 / g * (h_1mep * (s + p_si) + h_0mep * (s + p_s0)));
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_cf, h_1mep, s, p_si, h_0mep, p_s0, g, Result);
            return Result;
        }

        #endregion
    }
}

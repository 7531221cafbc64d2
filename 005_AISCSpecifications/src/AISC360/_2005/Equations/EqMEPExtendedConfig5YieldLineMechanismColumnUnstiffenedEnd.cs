/*
 * Evaluates one closed-form expression in two variants, plus a comparison of s with L_ev that
 * separates them, and can echo each step into the equation log. CalcTrue uses L_ev in the h_0mep
 * terms. CalcFalse takes no L_ev and works from s alone, so evaluating Condition first shows which
 * variant fits a given set of inputs. Each public method computes its value first and only then,
 * when IsLogginActive() is true, passes the inputs and the result to a private writer, so logging
 * never alters a returned value. Every member is static and nothing is kept between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Holds only static methods; the calls to AddEquationToLog and IsLogginActive are not declared
    /// here, so they come from EqEquation.
    /// </summary>
    public class EqMEPExtendedConfig5YieldLineMechanismColumnUnstiffenedEnd : EqEquation
    {
        /// <summary>
        /// Writes the comparison in symbols from EquationNomenclatureAISC360, then in numbers, then
        /// the bool. The first six array entries are fixed tokens at indices 0 to 5, so the data
        /// starts at {6}.
        /// </summary>
        private static void WriteConditionToLog(double s, double L_ev, bool Result)
        {
            // s and L_ev are formatted with DataType.ForceAndMomentUnit, and Convert.ToString
            // turns the bool into the text shown in slot {10}.
            AddEquationToLog("{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}",
                             new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(661), 
                                 EquationNomenclatureAISC360.DisplayName(381), s.ToSmartString(DataType.ForceAndMomentUnit), L_ev.ToSmartString(DataType.ForceAndMomentUnit),
                                 Convert.ToString(Result) });
        }

        /// <summary>
        /// Logs the CalcTrue formula in three stages: the symbolic form, the same form with
        /// numbers, and the result. The symbol list and the number list both follow CalcTrue's
        /// parameter order: b_cf, h_0mep, L_ev, h_3mep, s, g, p_b, c_EEP, h_1mep, h_2mep.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_cf, double h_0mep, double L_ev, double h_3mep, double s, double g, double p_b, double c_EEP, double h_1mep, double h_2mep, double Result)
        {
            // In the factored template, {7} holds TimesFactor and every later index is one higher
            // than in the else branch. An edit to either template or array must be copied to the
            // other with the indices shifted. The plain CalcTrue overload passes 1d, so
            // MustApplyTimesFactor decides whether a factor of 1 is printed.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/(2*{10})) + {11}*(1/{12})) + 2/{13}*({9}*({14}/2 + {15} + {10}) + {16}*(3*{14}/4) + {17}*(3*{14}/4) + {11}*({12})) + {13}/2) = {7} * ({18}/2*({19}*(1/(2*{20})) + {21}*(1/{22})) + 2/{23}*({19}*({24}/2 + {25} + {20}) + {26}*(3*{24}/4) + {27}*(3*{24}/4) + {21}*({22})) + {23}/2) = {5}{28}{5}",
                                new [] { "~*s~",                                                       "~*S~",                 "~Unit1~",                  "~symbol~",                  "~*I~",               "~*B~",               EquationNomenclatureAISC360.DisplayName(802),
                                    TimesFactor.ToSmartString(),             EquationNomenclatureAISC360.DisplayName(64),  EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(288), EquationNomenclatureAISC360.DisplayName(661),
                                    EquationNomenclatureAISC360.DisplayName(270),         EquationNomenclatureAISC360.DisplayName(530), EquationNomenclatureAISC360.DisplayName(113), EquationNomenclatureAISC360.DisplayName(284),
                                    EquationNomenclatureAISC360.DisplayName(286),         b_cf.ToSmartString(DataType.ForceAndMomentUnit),     h_0mep.ToSmartString(DataType.ForceAndMomentUnit),    L_ev.ToSmartString(DataType.ForceAndMomentUnit),      h_3mep.ToSmartString(DataType.ForceAndMomentUnit),    s.ToSmartString(DataType.ForceAndMomentUnit),      g.ToSmartString(DataType.ForceAndMomentUnit),      p_b.ToSmartString(DataType.ForceAndMomentUnit),       c_EEP.ToSmartString(DataType.ForceAndMomentUnit),      h_1mep.ToSmartString(DataType.ForceAndMomentUnit),    h_2mep.ToSmartString(DataType.ForceAndMomentUnit),    Result.ToSmartString(DataType.ForceAndMomentUnit) },
                                12, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/(2*{9})) + {10}*(1/{11})) + 2/{12}*({8}*({13}/2 + {14} + {9}) + {15}*(3*{13}/4) + {16}*(3*{13}/4) + {10}*({11})) + {12}/2 = {17}/2*({18}*(1/(2*{19})) + {20}*(1/{21})) + 2/{22}*({18}*({23}/2 + {24} + {19}) + {25}*(3*{23}/4) + {26}*(3*{23}/4) + {20}*({21})) + {22}/2 = {5}{27}{5}",
                                    new [] { "~*s~",                              "~*S~",                 "~Unit1~",                  "~symbol~",                  "~*I~",               "~*B~",               EquationNomenclatureAISC360.DisplayName(802), 
                                        EquationNomenclatureAISC360.DisplayName(64),      EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(288), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(270),
                                        EquationNomenclatureAISC360.DisplayName(530),     EquationNomenclatureAISC360.DisplayName(113), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(286), b_cf.ToSmartString(DataType.ForceAndMomentUnit),
                                        h_0mep.ToSmartString(DataType.ForceAndMomentUnit),L_ev.ToSmartString(DataType.ForceAndMomentUnit),      h_3mep.ToSmartString(DataType.ForceAndMomentUnit), s.ToSmartString(DataType.ForceAndMomentUnit),      g.ToSmartString(DataType.ForceAndMomentUnit),
                                        p_b.ToSmartString(DataType.ForceAndMomentUnit),   c_EEP.ToSmartString(DataType.ForceAndMomentUnit),      h_1mep.ToSmartString(DataType.ForceAndMomentUnit), h_2mep.ToSmartString(DataType.ForceAndMomentUnit), Result.ToSmartString(DataType.ForceAndMomentUnit) },
                                    12, EQuationPriority.Low);
        }

        /// <summary>
        /// Same layout as WriteCalcTrueToLog but with no L_ev. The slot for s appears both in the
        /// first group and in the h_0mep sum, matching CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_cf, double h_0mep, double s, double h_3mep, double g, double p_b, double c_EEP, double h_1mep, double h_2mep, double Result)
        {
            // The symbol list has one name fewer than in WriteCalcTrueToLog, so the numbers here
            // start at {17} rather than {18}, and again one lower in the else branch.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                // This is the Special Case of the equation for Yield Line Mechanism failing. _c4 is always substituted as 's' (because of the condition)
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({13}/2 + {14} + {10}) + {15}*(3*{13}/4) + {16}*(3*{13}/4) + {11}*({10})) + {12}/2) = {7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{19})) + 2/{21}*({18}*({22}/2 + {23} + {19}) + {24}*(3*{22}/4) + {25}*(3*{22}/4) + {20}*({19})) + {21}/2) = {5}{26}{5}",
                                new [] { "~*s~",                                                       "~*S~",                 "~Unit1~",                  "~symbol~",                  "~*I~",               "~*B~",               EquationNomenclatureAISC360.DisplayName(802),  
                                    TimesFactor.ToSmartString(),            EquationNomenclatureAISC360.DisplayName(64),      EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(288), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530),
                                    EquationNomenclatureAISC360.DisplayName(113),         EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(286), b_cf.ToSmartString(DataType.ForceAndMomentUnit),     h_0mep.ToSmartString(DataType.ForceAndMomentUnit),
                                    s.ToSmartString(DataType.ForceAndMomentUnit),     h_3mep.ToSmartString(DataType.ForceAndMomentUnit),      g.ToSmartString(DataType.ForceAndMomentUnit),      p_b.ToSmartString(DataType.ForceAndMomentUnit),      c_EEP.ToSmartString(DataType.ForceAndMomentUnit),
                                    h_1mep.ToSmartString(DataType.ForceAndMomentUnit),    h_2mep.ToSmartString(DataType.ForceAndMomentUnit),      Result.ToSmartString(DataType.ForceAndMomentUnit) },
                                12, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({12}/2 + {13} + {9}) + {14}*(3*{12}/4) + {15}*(3*{12}/4) + {10}*({9})) + {11}/2 = {16}/2*({17}*(1/{18}) + {19}*(1/{18})) + 2/{20}*({17}*({21}/2 + {22} + {18}) + {23}*(3*{21}/4) + {24}*(3*{21}/4) + {19}*({18})) + {20}/2 = {5}{25}{5}",
                                    new [] { "~*s~",                              "~*S~",                 "~Unit1~",                  "~symbol~",                  "~*I~",               "~*B~",               EquationNomenclatureAISC360.DisplayName(802),
                                        EquationNomenclatureAISC360.DisplayName(64),      EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(288), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530),
                                        EquationNomenclatureAISC360.DisplayName(113),     EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(286), b_cf.ToSmartString(DataType.ForceAndMomentUnit),    h_0mep.ToSmartString(DataType.ForceAndMomentUnit),
                                        s.ToSmartString(DataType.ForceAndMomentUnit),     h_3mep.ToSmartString(DataType.ForceAndMomentUnit),      g.ToSmartString(DataType.ForceAndMomentUnit),      p_b.ToSmartString(DataType.ForceAndMomentUnit),      c_EEP.ToSmartString(DataType.ForceAndMomentUnit),
                                        h_1mep.ToSmartString(DataType.ForceAndMomentUnit),    h_2mep.ToSmartString(DataType.ForceAndMomentUnit),      Result.ToSmartString(DataType.ForceAndMomentUnit) },
                                    12, EQuationPriority.Low);
        }

        #region Condition

        /// <summary>
        /// Returns the choice between the two variants: true fits CalcTrue, which needs L_ev, and
        /// false fits CalcFalse, which has no L_ev parameter.
        /// </summary>
        public static bool Condition(double s, double L_ev)
        {
            // Subtracting MathEx.ZERO from L_ev means an s that falls short of L_ev by no more
            // than that amount still counts as true, so equal values that differ only by rounding
            // stay true. Example: s = 4 with L_ev = 4 gives true, and s = 3 with L_ev = 4 gives
            // false.
            bool result = s >= L_ev - MathEx.ZERO;

            // Logging runs after the comparison and only reads its result.
            if (IsLogginActive())
                WriteConditionToLog(s, L_ev, result);

            return result;
        }

        #endregion

        #region Equation

        #region CalcTrue

        /// <summary>
        /// Computes b_cf/2*(h_0mep/(2*L_ev) + h_3mep/s) + 2/g*(h_0mep*(p_b/2 + c_EEP + L_ev) +
        /// (h_1mep + h_2mep)*3*p_b/4 + h_3mep*s) + g/2. L_ev, s and g are divisors, and because
        /// doubles are used a zero among them gives an infinite or NaN result, not an exception.
        /// </summary>
        public static double CalcTrue(double b_cf, double h_0mep, double L_ev, double h_3mep, double s, double g, double p_b, double c_EEP, double h_1mep, double h_2mep)
        {
            // Example with b_cf = 8, h_0mep = 20, L_ev = 2, h_3mep = 10, s = 4, g = 5, p_b = 3,
            // c_EEP = 1, h_1mep = 16, h_2mep = 12. The first group is 4*(5 + 2.5) = 30, the second
            // is 0.4*(90 + 36 + 27 + 40) = 77.2, and adding 2.5 gives 109.7.
            double result = b_cf / 2d * (h_0mep * (1d / (2d * L_ev)) + h_3mep * (1d / s)) + 2d / g * (h_0mep * (p_b / 2d + c_EEP + L_ev) + h_1mep * (3d * p_b / 4d) + h_2mep * (3d * p_b / 4d) + h_3mep * s) + g / 2d;

            // Passing 1d lets both overloads share one writer, with MustApplyTimesFactor choosing
            // the template.
            if (IsLogginActive())
                WriteCalcTrueToLog(1d, b_cf, h_0mep, L_ev, h_3mep, s, g, p_b, c_EEP, h_1mep, h_2mep, result);

            return result;
        }

        /// <summary>
        /// Overload with a multiplier. In the code, TimesFactor multiplies the whole expression,
        /// including the 2/g group and the g/2 term.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double b_cf, double h_0mep, double L_ev, double h_3mep, double s, double g, double p_b, double c_EEP, double h_1mep, double h_2mep)
        {
            // Here TimesFactor multiplies the whole bracketed expression. Check this precedence before you change
            // how the factor is logged or applied.
            double result = TimesFactor * (b_cf / 2d * (h_0mep * (1d / (2d * L_ev)) + h_3mep * (1d / s)) + 2d / g * (h_0mep * (p_b / 2d + c_EEP + L_ev) + h_1mep * (3d * p_b / 4d) + h_2mep * (3d * p_b / 4d) + h_3mep * s) + g / 2d);

            // The logged result already includes the factor; with TimesFactor = 2 and the inputs
            // of the example above it is 219.4.
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_cf, h_0mep, L_ev, h_3mep, s, g, p_b, c_EEP, h_1mep, h_2mep, result);

            return result;
        }

        #endregion

        #region CalcFalse

        /// <summary>
        /// Differs from CalcTrue in two terms: the first group uses h_0mep/s where CalcTrue uses
        /// h_0mep/(2*L_ev), and the h_0mep sum adds s where CalcTrue adds L_ev. All parameters are
        /// doubles, so swapped arguments still compile. With the CalcTrue example inputs minus
        /// L_ev, the result is 30 + 0.4*(130 + 36 + 27 + 40) + 2.5 = 125.7.
        /// </summary>
        public static double CalcFalse(double b_cf, double h_0mep, double s, double h_3mep, double g, double p_b, double c_EEP, double h_1mep, double h_2mep)
        {
            // This is the Special Case of the equation for Yield Line Mechanism failing. _c4 is always substituted as 's' (because of the condition); the other dimensions remain unchanged 

            double result = b_cf / 2d * (h_0mep * (1d / s) + h_3mep * (1d / s)) + 2d / g * (h_0mep * (p_b / 2d + c_EEP + s) + h_1mep * (3d * p_b / 4d) + h_2mep * (3d * p_b / 4d) + h_3mep * s) + g / 2d;

            // The arguments follow CalcFalse's own order, in which s takes the place that L_ev has
            // in CalcTrue's list.
            if (IsLogginActive())
                WriteCalcFalseToLog(1d, b_cf, h_0mep, s, h_3mep, g, p_b, c_EEP, h_1mep, h_2mep, result);

            return result;
        }

        /// <summary>
        /// Overload with a multiplier. As in CalcTrue, the factor scales the whole expression.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double b_cf, double h_0mep, double s, double h_3mep, double g, double p_b, double c_EEP, double h_1mep, double h_2mep)
        {
            // This is the Special Case of the equation for Yield Line Mechanism failing. _c4 is always substituted as 's' (because of the condition); the other dimensions remain unchanged 

            double result = TimesFactor * (b_cf / 2d * (h_0mep * (1d / s) + h_3mep * (1d / s)) + 2d / g * (h_0mep * (p_b / 2d + c_EEP + s) + h_1mep * (3d * p_b / 4d) + h_2mep * (3d * p_b / 4d) + h_3mep * s) + g / 2d);

            // With TimesFactor = 2 and the same inputs, the logged and returned value is 251.4.
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_cf, h_0mep, s, h_3mep, g, p_b, c_EEP, h_1mep, h_2mep, result);

            return result;
        }

        #endregion

        #endregion
    }
}

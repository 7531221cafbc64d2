/*
 * Evaluates a closed-form expression in b_p, h_1mep, p_fi, h_3mep, s, h_0mep, p_f0, g and p_b in
 * two variants, plus a comparison of s with d_e that separates them, optionally writing each step
 * to the equation log. CalcTrue takes d_e and uses 1/(2*s) in its first group. CalcFalse takes no
 * d_e, uses 1/s there, and adds s where CalcTrue adds d_e. Each public method computes first and
 * logs afterwards only when IsLogginActive() is true, through private writers whose templates
 * mirror the formulas term by term. Nothing is stored between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Holds only static methods and relies on logging helpers that are not declared in this class.
    /// </summary>
    public class EqMEPExtendedConfig5YieldLineMechanismParameter : EqEquation
    {
        /// <summary>
        /// Same three-part layout as the condition log of
        /// EqMEPExtendedConfig5YieldLineMechanismColumnUnstiffenedEnd, with d_e compared in place
        /// of L_ev.
        /// </summary>
        private static void WriteConditionToLog(double s, double d_e, bool Result)
        {
            // The fixed tokens take indices 0 to 5, the two symbol names take {6} and {7}, the
            // numbers take {8} and {9}, and the bool takes {10}.
            AddEquationToLog("{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}",
                             new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",          EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(159),
                                 s.ToSmartString(DataType.ForceAndMomentUnit), d_e.ToSmartString(DataType.ForceAndMomentUnit), Convert.ToString(Result) });
        }

        /// <summary>
        /// These writers pass the text "DG16 Table 4-6" after the array, where the sibling class's
        /// writers pass 12. The number list follows CalcTrue's parameter order, with d_e just
        /// before the result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_p, double h_1mep, double p_fi, double h_3mep, double s, double h_0mep, double p_f0, double g, double p_b, double d_e, double Result)
        {
            // In the factored template every index after {7} is one higher than in the else
            // branch, so changes to one template or array must be mirrored in the other.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                // Note: The title "DG16 Table 4-6" is not a typo! It is yet a copy of the very table but for the Extended Config. 5
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{14} + 1/(2*{12}))) + 2/{15}*({9}*({10} + 1.5*{16}) + {11}*({12} + 0.5*{16}) + {13}*({17} + {14})) + {15}/2) = {7} * ({18}/2*({19}*(1/{20}) + {21}*(1/{22}) + {23}*(1/{24} + 1/(2*{22}))) + 2/{25}*({19}*({20} + 1.5*{26}) + {21}*({22} + 0.5*{26}) + {23}*({27} + {24})) + {25}/2) = {5}{28}{5}",
                                new [] { "~*s~",                                                       "~*S~",                 "~Unit1~",                  "~symbol~",                  "~*I~",               "~*B~",               EquationNomenclatureAISC360.DisplayName(806),
                                    TimesFactor.ToSmartString(),             EquationNomenclatureAISC360.DisplayName(83),  EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(288), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281),
                                    EquationNomenclatureAISC360.DisplayName(537), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), EquationNomenclatureAISC360.DisplayName(159), b_p.ToSmartString(DataType.ForceAndMomentUnit),       h_1mep.ToSmartString(DataType.ForceAndMomentUnit),    p_fi.ToSmartString(DataType.ForceAndMomentUnit),     h_3mep.ToSmartString(DataType.ForceAndMomentUnit),    s.ToSmartString(DataType.ForceAndMomentUnit),         h_0mep.ToSmartString(DataType.ForceAndMomentUnit),    p_f0.ToSmartString(DataType.ForceAndMomentUnit),      g.ToSmartString(DataType.ForceAndMomentUnit),      p_b.ToSmartString(DataType.ForceAndMomentUnit),       d_e.ToSmartString(DataType.ForceAndMomentUnit),      Result.ToSmartString(DataType.ForceAndMomentUnit) },
                                "DG16 Table 4-6", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{13} + 1/(2*{11}))) + 2/{14}*({8}*({9} + 1.5*{15}) + {10}*({11} + 0.5*{15}) + {12}*({16} + {13})) + {14}/2 = {17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{23} + 1/(2*{21}))) + 2/{24}*({18}*({19} + 1.5*{25}) + {20}*({21} + 0.5*{25}) + {22}*({26} + {23})) + {24}/2 = {5}{27}{5}",
                                    new [] { "~*s~",                              "~*S~",                 "~Unit1~",                  "~symbol~",                  "~*I~",               "~*B~",               EquationNomenclatureAISC360.DisplayName(806), 
                                        EquationNomenclatureAISC360.DisplayName(83),      EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(288), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281),
                                        EquationNomenclatureAISC360.DisplayName(537),     EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), EquationNomenclatureAISC360.DisplayName(159), b_p.ToSmartString(DataType.ForceAndMomentUnit),        h_1mep.ToSmartString(DataType.ForceAndMomentUnit),
                                        p_fi.ToSmartString(DataType.ForceAndMomentUnit),  h_3mep.ToSmartString(DataType.ForceAndMomentUnit),      s.ToSmartString(DataType.ForceAndMomentUnit),      h_0mep.ToSmartString(DataType.ForceAndMomentUnit),      p_f0.ToSmartString(DataType.ForceAndMomentUnit),
                                        g.ToSmartString(DataType.ForceAndMomentUnit),     p_b.ToSmartString(DataType.ForceAndMomentUnit),      d_e.ToSmartString(DataType.ForceAndMomentUnit),         Result.ToSmartString(DataType.ForceAndMomentUnit) },
                                    "DG16 Table 4-6", EQuationPriority.Low);
        }

        /// <summary>
        /// Takes no d_e. The slot for s is reused wherever the CalcTrue template shows 2*s or d_e,
        /// so the log reads h_0mep*(1/s + 1/p_f0) and h_0mep*(s + p_f0), as CalcFalse computes.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_p, double h_1mep, double p_fi, double h_3mep, double s, double h_0mep, double p_f0, double g, double p_b, double Result)
        {
            // With one symbol fewer than in WriteCalcTrueToLog, the numbers start at {17} here and
            // at {16} in the else branch.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                // Note: The title "DG16 Table 4-6" is not a typo! It is yet a copy of the very table but for the Extended Config. 5
                // This is the Special Case of the equation for Yield Line Mechanism failing. The _1 Parameter is always substituted as 's' (because of the condition); the same happens to d_e
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{12}) + {13}*(1/{12} + 1/{14})) + 2/{15}*({9}*({10} + 1.5*{16}) + {11}*({12} + 0.5*{16}) + {13}*({12} + {14})) + {15}/2) = {7} * ({17}/2*({18}*(1/{19}) + {20}*(1/{21}) + {22}*(1/{21} + 1/{23})) + 2/{24}*({18}*({19} + 1.5*{25}) + {20}*({21} + 0.5*{25}) + {22}*({21} + {23})) + {24}/2) = {5}{26}{5}",
                                new [] { "~*s~",                                                       "~*S~",                 "~Unit1~",                  "~symbol~",                  "~*I~",               "~*B~",               EquationNomenclatureAISC360.DisplayName(806),
                                    TimesFactor.ToSmartString(),             EquationNomenclatureAISC360.DisplayName(83),  EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(288), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281),
                                    EquationNomenclatureAISC360.DisplayName(537), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), b_p.ToSmartString(DataType.ForceAndMomentUnit),             h_1mep.ToSmartString(DataType.ForceAndMomentUnit),
                                    p_fi.ToSmartString(DataType.ForceAndMomentUnit),  h_3mep.ToSmartString(DataType.ForceAndMomentUnit),      s.ToSmartString(DataType.ForceAndMomentUnit),      h_0mep.ToSmartString(DataType.ForceAndMomentUnit),      p_f0.ToSmartString(DataType.ForceAndMomentUnit),
                                    g.ToSmartString(DataType.ForceAndMomentUnit),     p_b.ToSmartString(DataType.ForceAndMomentUnit),      Result.ToSmartString(DataType.ForceAndMomentUnit) },
                                "DG16 Table 4-6", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{11}) + {12}*(1/{11} + 1/{13})) + 2/{14}*({8}*({9} + 1.5*{15}) + {10}*({11} + 0.5*{15}) + {12}*({11} + {13})) + {14}/2 = {16}/2*({17}*(1/{18}) + {19}*(1/{20}) + {21}*(1/{20} + 1/{22})) + 2/{23}*({17}*({18} + 1.5*{24}) + {19}*({20} + 0.5*{24}) + {21}*({20} + {22})) + {23}/2 = {5}{25}{5}",
                                    new [] { "~*s~",                              "~*S~",                 "~Unit1~",                  "~symbol~",                  "~*I~",               "~*B~",               EquationNomenclatureAISC360.DisplayName(806),
                                        EquationNomenclatureAISC360.DisplayName(83),      EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(538), EquationNomenclatureAISC360.DisplayName(288), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281),
                                        EquationNomenclatureAISC360.DisplayName(537),     EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(530), b_p.ToSmartString(DataType.ForceAndMomentUnit),      h_1mep.ToSmartString(DataType.ForceAndMomentUnit),
                                        p_fi.ToSmartString(DataType.ForceAndMomentUnit),  h_3mep.ToSmartString(DataType.ForceAndMomentUnit),      s.ToSmartString(DataType.ForceAndMomentUnit),      h_0mep.ToSmartString(DataType.ForceAndMomentUnit),      p_f0.ToSmartString(DataType.ForceAndMomentUnit),
                                        g.ToSmartString(DataType.ForceAndMomentUnit),     p_b.ToSmartString(DataType.ForceAndMomentUnit),      Result.ToSmartString(DataType.ForceAndMomentUnit) },
                                    "DG16 Table 4-6", EQuationPriority.Low);
        }

        #region Condition

        /// <summary>
        /// True fits CalcTrue, which needs d_e, and false fits CalcFalse, which has no d_e
        /// parameter.
        /// </summary>
        public static bool Condition(double s, double d_e)
        {
            // An s below d_e by no more than MathEx.ZERO still yields true. Example: s = 3 with
            // d_e = 3 gives true, and s = 2 with d_e = 3 gives false.
            bool result = s >= d_e - MathEx.ZERO;

            // Logging runs only after the result is fixed and does not affect it.
            if (IsLogginActive())
                WriteConditionToLog(s, d_e, result);

            return result;
        }

        #endregion

        #region Equation

        #region CalcTrue

        /// <summary>
        /// Computes b_p/2*(h_1mep/p_fi + h_3mep/s + h_0mep*(1/p_f0 + 1/(2*s))) + 2/g*(h_1mep*(p_fi
        /// + 1.5*p_b) + h_3mep*(s + 0.5*p_b) + h_0mep*(d_e + p_f0)) + g/2. p_fi, s, p_f0 and g are
        /// divisors, so a zero among them gives an infinite or NaN double rather than an exception.
        /// </summary>
        public static double CalcTrue(double b_p, double h_1mep, double p_fi, double h_3mep, double s, double h_0mep, double p_f0, double g, double p_b, double d_e)
        {
            // Example with b_p = 10, h_1mep = 20, p_fi = 2, h_3mep = 12, s = 4, h_0mep = 24, p_f0
            // = 2, g = 5, p_b = 4, d_e = 3. The first group is 5*(10 + 3 + 24*0.625) = 140, the
            // second is 0.4*(160 + 72 + 120) = 140.8, and adding 2.5 gives 283.3.
            double result = b_p / 2d * (h_1mep * (1d / p_fi) + h_3mep * (1d / s) + h_0mep * (1d / p_f0 + 1d / (2d * s))) + 2d / g * (h_1mep * (p_fi + 1.5 * p_b) + h_3mep * (s + 0.5 * p_b) + h_0mep * (d_e + p_f0)) + g / 2d;

            // Passing 1d lets one writer serve both overloads, with MustApplyTimesFactor choosing
            // whether the factor is printed.
            if (IsLogginActive())
                WriteCalcTrueToLog(1d, b_p, h_1mep, p_fi, h_3mep, s, h_0mep, p_f0, g, p_b, d_e, result);

            return result;
        }

        /// <summary>
        /// Overload with a multiplier. TimesFactor scales the whole expression, including the 2/g
        /// group and g/2.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double b_p, double h_1mep, double p_fi, double h_3mep, double s, double h_0mep, double p_f0, double g, double p_b, double d_e)
        {
            // With TimesFactor = 2 and the example inputs above, this returns 2*283.3 = 566.6.
            double result = TimesFactor * (b_p / 2d * (h_1mep * (1d / p_fi) + h_3mep * (1d / s) + h_0mep * (1d / p_f0 + 1d / (2d * s))) + 2d / g * (h_1mep * (p_fi + 1.5 * p_b) + h_3mep * (s + 0.5 * p_b) + h_0mep * (d_e + p_f0)) + g / 2d);

            // The result passed here is already scaled, so the log shows the same value the caller
            // receives.
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_p, h_1mep, p_fi, h_3mep, s, h_0mep, p_f0, g, p_b, d_e, result);

            return result;
        }

        #endregion

        #region CalcFalse

        /// <summary>
        /// Differs from CalcTrue only in the h_0mep terms: 1/s instead of 1/(2*s), and s + p_f0
        /// instead of d_e + p_f0. With the CalcTrue example inputs minus d_e, the first group is
        /// 5*(10 + 3 + 24*0.75) = 155, the second is 0.4*(160 + 72 + 144) = 150.4, and the total is
        /// 307.9.
        /// </summary>
        public static double CalcFalse(double b_p, double h_1mep, double p_fi, double h_3mep, double s, double h_0mep, double p_f0, double g, double p_b)
        {
            // This is the Special Case of the equation for Yield Line Mechanism failing. The _1 Parameter is always substituted as 's' (because of the condition); the same happens to d_e

            double result = b_p / 2d * (h_1mep * (1d / p_fi) + h_3mep * (1d / s) + h_0mep * (1d / s + 1d / p_f0)) + 2d / g * (h_1mep * (p_fi + 1.5 * p_b) + h_3mep * (s + 0.5 * p_b) + h_0mep * (s + p_f0)) + g / 2d;

            // The argument order matches CalcFalse's parameters, which are CalcTrue's without d_e.
            // Since all are doubles, a swapped pair would compile unnoticed.
            if (IsLogginActive())
                WriteCalcFalseToLog(1d, b_p, h_1mep, p_fi, h_3mep, s, h_0mep, p_f0, g, p_b, result);

            return result;
        }

        /// <summary>
        /// Overload with a multiplier. As in the other overloads, the factor scales the whole
        /// expression.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double b_p, double h_1mep, double p_fi, double h_3mep, double s, double h_0mep, double p_f0, double g, double p_b)
        {
            // This is the Special Case of the equation for Yield Line Mechanism failing. The _1 Parameter is always substituted as 's' (because of the condition); the same happens to d_e

            double result = TimesFactor * (b_p / 2d * (h_1mep * (1d / p_fi) + h_3mep * (1d / s) + h_0mep * (1d / s + 1d / p_f0)) + 2d / g * (h_1mep * (p_fi + 1.5 * p_b) + h_3mep * (s + 0.5 * p_b) + h_0mep * (s + p_f0)) + g / 2d);

            // With TimesFactor = 2 and the same inputs, the logged and returned value is 615.8.
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_p, h_1mep, p_fi, h_3mep, s, h_0mep, p_f0, g, p_b, result);

            return result;
        }

        #endregion

        #endregion
    }
}

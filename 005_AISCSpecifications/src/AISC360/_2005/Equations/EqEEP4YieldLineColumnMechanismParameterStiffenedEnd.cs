/*
 * Computes a yield-line parameter by one of two formulas. Condition compares s with L_ev to pick
 * between them, and the caller then calls CalcTrue or CalcFalse itself, since nothing here links
 * the test to the formula. Each formula has a plain overload and one that multiplies the whole
 * result by a factor. The plain overloads route through the same log writer with a factor of 1.
 * Each public method computes its value first and then, only while logging is active, writes a
 * symbolic and a numeric form of the step with the result.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;
    using System;

    /// <summary>
    /// Yield-line parameter with two formulas, chosen by Condition. Each has an overload that
    /// scales the whole expression by a factor, and every evaluation writes its step to the
    /// calculation log.
    /// </summary>
    public class EqEEP4YieldLineColumnMechanismParameterStiffenedEnd : EqEquation
    {
        /// <summary>
        /// Subtracting MathEx.ZERO from L_ev widens the comparison by that amount, so an s that
        /// falls short of L_ev by no more than it still counts as true. The logged text shows a
        /// plain &gt;= without the tolerance.
        /// </summary>
        public static bool Condition(double s, double L_ev)
        {
            bool func = s >= L_ev - MathEx.ZERO;
            // The check comes before the log call, so the label and unit strings are only built
            // when logging is on.
            if (IsLogginActive())
            {
                WriteConditionToLog(s, L_ev, func);
            }
            return func;
        }

        /// <summary>
        /// Worked example: b_cf=8, h_1=10, s=4, p_si=2, h_0=6, p_s0=2, g=4. The first term is
        /// 4*(10*0.75+6*0.75)=48 and the second is 0.5*(10*6+6*6)=48, giving 96. A zero s, p_si,
        /// p_s0 or g divides by zero in double arithmetic and yields infinity rather than an
        /// exception.
        /// </summary>
        public static double CalcFalse(double b_cf, double h_1, double s, double p_si, double h_0, double p_s0, double g)
        {
            double calcFalse = ((b_cf / 2d) * ((h_1 * ((1d / s) + (1d / p_si))) + (h_0 * ((1d / s) + (1d / p_s0))))) + ((2d / g) * ((h_1 * (s + p_si)) + (h_0 * (s + p_s0))));
            if (IsLogginActive())
            {
                // Passing 1 lets the shared writer log the unscaled form, provided
                // MustApplyTimesFactor treats 1 as no factor.
                WriteCalcFalseToLog(1d, b_cf, h_1, s, p_si, h_0, p_s0, g, calcFalse);
            }
            return calcFalse;
        }

        public static double CalcFalse(double TimesFactor, double b_cf, double h_1, double s, double p_si, double h_0, double p_s0, double g)
        {
            // TimesFactor multiplies the whole expression, so both the first term and the 2/g
            // term are scaled. With the numbers above and TimesFactor=2, the result is 2 * 104 =
            // 208.
            double calcFalse = TimesFactor * (((b_cf / 2d) * ((h_1 * ((1d / s) + (1d / p_si))) + (h_0 * ((1d / s) + (1d / p_s0))))) + ((2d / g) * ((h_1 * (s + p_si)) + (h_0 * (s + p_s0)))));
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, b_cf, h_1, s, p_si, h_0, p_s0, g, calcFalse);
            }
            return calcFalse;
        }

        /// <summary>
        /// Differs from CalcFalse only in the h_0 parts: 1/(2*s) replaces 1/s, and L_ev replaces s
        /// in the second sum. With the CalcFalse example numbers and L_ev=3, Condition gives
        /// 4&gt;=3, which is true. The result is 4*(7.5+6*0.625)=45 plus 0.5*(60+6*5)=45, giving
        /// 90.
        /// </summary>
        public static double CalcTrue(double b_cf, double h_1, double s, double p_si, double h_0, double p_s0, double g, double L_ev)
        {
            double calcTrue = ((b_cf / 2d) * ((h_1 * ((1d / s) + (1d / p_si))) + (h_0 * ((1d / (s * 2d)) + (1d / p_s0))))) + ((2d / g) * ((h_1 * (s + p_si)) + (h_0 * (L_ev + p_s0))));
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1d, b_cf, h_1, s, p_si, h_0, p_s0, g, L_ev, calcTrue);
            }
            return calcTrue;
        }

        public static double CalcTrue(double TimesFactor, double b_cf, double h_1, double s, double p_si, double h_0, double p_s0, double g, double L_ev)
        {
            // As in the factored CalcFalse, the whole expression is scaled. Here s*2 must stay in
            // the denominator of the h_0 term, and L_ev replaces s only in the second h_0 sum.
            double calcTrue = TimesFactor * (((b_cf / 2d) * ((h_1 * ((1d / s) + (1d / p_si))) + (h_0 * ((1d / (s * 2d)) + (1d / p_s0))))) + ((2d / g) * ((h_1 * (s + p_si)) + (h_0 * (L_ev + p_s0)))));
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, b_cf, h_1, s, p_si, h_0, p_s0, g, L_ev, calcTrue);
            }
            return calcTrue;
        }

        /// <summary>
        /// The array entries are addressed by position. Entries 0 to 5 are fixed markup tokens used
        /// as {0} to {5}, {6} and {7} are the display names of s and L_ev, {8} and {9} their values
        /// in inch units, and {10} the result.
        /// </summary>
        private static void WriteConditionToLog(double s, double L_ev, bool Result)
        {
            EqEquation.AddEquationToLog("{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(0x295), EquationNomenclatureAISC360.DisplayName(0x17D), s.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), Convert.ToString(Result) }, "", EQuationPriority.High);
        }

        /// <summary>
        /// The writer chooses between two templates. When MustApplyTimesFactor says the factor
        /// matters, the template prints the factor as {7} times the bracketed expression.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_cf, double h_1, double s, double p_si, double h_0, double p_s0, double g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Because the factor occupies {7}, every later placeholder is one higher than in
                // the unfactored template. Symbol names fill {8} to {14} and values fill {15} to
                // {22}, so adding or reordering a parameter means renumbering both the template
                // and the array together.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/{10} + 1/{13})) + 2/{14}*({9}*({10} + {11}) + {12}*({10} + {13}))) = {7} * ({15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/{17} + 1/{20})) + 2/{21}*({16}*({17} + {18}) + {19}*({17} + {20}))) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(0x322), TimesFactor.ToSmartString(DataType.dtDECIMAL), EquationNomenclatureAISC360.DisplayName(0x40), EquationNomenclatureAISC360.DisplayName(0x11a), EquationNomenclatureAISC360.DisplayName(0x295), EquationNomenclatureAISC360.DisplayName(0x22a), EquationNomenclatureAISC360.DisplayName(0x117), EquationNomenclatureAISC360.DisplayName(0x228), EquationNomenclatureAISC360.DisplayName(270), b_cf.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), h_1.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), s.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), p_si.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), h_0.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), p_s0.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), g.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), Result.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}") }, "DG4 Table 3.4, AISC 358 Table 6.5", EQuationPriority.High);
            }
            else
            {
                // Without the factor, names run {7} to {13}, values {14} to {20} and the result
                // {21}. The formula text must mirror the arithmetic in CalcFalse, or the log will
                // disagree with the returned number.
                EqEquation.AddEquationToLog("{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/{9} + 1/{12})) + 2/{13}*({8}*({9} + {10}) + {11}*({9} + {12})) = {14}/2*({15}*(1/{16} + 1/{17}) + {18}*(1/{16} + 1/{19})) + 2/{20}*({15}*({16} + {17}) + {18}*({16} + {19})) = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(0x322), EquationNomenclatureAISC360.DisplayName(0x40), EquationNomenclatureAISC360.DisplayName(0x11a), EquationNomenclatureAISC360.DisplayName(0x295), EquationNomenclatureAISC360.DisplayName(0x22a), EquationNomenclatureAISC360.DisplayName(0x117), EquationNomenclatureAISC360.DisplayName(0x228), EquationNomenclatureAISC360.DisplayName(270), b_cf.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), h_1.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), s.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), p_si.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), h_0.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), p_s0.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), g.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), Result.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}") }, "DG4 Table 3.4, AISC 358 Table 6.5", EQuationPriority.High);
            }
        }

        /// <summary>
        /// L_ev adds one name and one value slot compared with the CalcFalse writer. Its name uses
        /// the same display entry as L_ev in the condition log.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_cf, double h_1, double s, double p_si, double h_0, double p_s0, double g, double L_ev, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template has names at {8} to {15}, with L_ev's name at {15}, and
                // values at {16} to {23}, with L_ev's value at {23}. The result is at {24}. The
                // text writes 1/(2*s) to match the CalcTrue arithmetic.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10} + 1/{11}) + {12}*(1/(2*{10}) + 1/{13})) + 2/{14}*({9}*({10} + {11}) + {12}*({15} + {13}))) = {7} * ({16}/2*({17}*(1/{18} + 1/{19}) + {20}*(1/(2*{18}) + 1/{21})) + 2/{22}*({17}*({18} + {19}) + {20}*({23} + {21}))) = {5}{24}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(0x322), TimesFactor.ToSmartString(DataType.dtDECIMAL), EquationNomenclatureAISC360.DisplayName(0x40), EquationNomenclatureAISC360.DisplayName(0x11a), EquationNomenclatureAISC360.DisplayName(0x295), EquationNomenclatureAISC360.DisplayName(0x22a), EquationNomenclatureAISC360.DisplayName(0x117), EquationNomenclatureAISC360.DisplayName(0x228), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(0x17D), b_cf.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), h_1.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), s.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), p_si.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), h_0.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), p_s0.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), g.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), Result.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}") }, "DG4 Table 3.4, AISC 358 Table 6.5", EQuationPriority.High);
            }
            else
            {
                // In the unfactored template L_ev's name is {14} and its value {22}. These
                // positions must stay in line with where L_ev is inserted in the array, just after
                // the name for g and just before the result.
                EqEquation.AddEquationToLog("{6} = {7}/2*({8}*(1/{9} + 1/{10}) + {11}*(1/(2*{9}) + 1/{12})) + 2/{13}*({8}*({9} + {10}) + {11}*({14} + {12})) = {15}/2*({16}*(1/{17} + 1/{18}) + {19}*(1/(2*{17}) + 1/{20})) + 2/{21}*({16}*({17} + {18}) + {19}*({22} + {20})) = {5}{23}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(0x322), EquationNomenclatureAISC360.DisplayName(0x40), EquationNomenclatureAISC360.DisplayName(0x11a), EquationNomenclatureAISC360.DisplayName(0x295), EquationNomenclatureAISC360.DisplayName(0x22a), EquationNomenclatureAISC360.DisplayName(0x117), EquationNomenclatureAISC360.DisplayName(0x228), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(0x17D), b_cf.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), h_1.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), s.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), p_si.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), h_0.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), p_s0.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), g.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}"), Result.ToSmartString(DataType.dtINCHUNIT, "{2}[", "]{2}") }, "DG4 Table 3.4, AISC 358 Table 6.5", EQuationPriority.High);
            }
        }
    }
}

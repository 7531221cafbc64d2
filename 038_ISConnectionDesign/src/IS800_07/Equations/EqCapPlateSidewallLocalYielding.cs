/*
 * Splits a capacity check into a test and two formulas. Condition tests whether 5·t_cp + l_b is
 * below B, CalcTrue gives 2·f_y·t·(5·t_cp + l_b)/gamma_M5 and CalcFalse gives f_y·A_g/gamma_M5,
 * each with an optional TimesFactor. Nothing here links them: choosing between CalcTrue and
 * CalcFalse from the Condition result is left to the caller. Each public method computes its
 * value, writes a formatted entry through a private writer only when IsLogginActive returns true,
 * and returns the value unchanged.
 */
using System;

using ConnectionDesignFramework.Design;
using MathExtensions;
using ConnectionDesignFramework;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Holds only static methods; the logging switches and AddEquationToLog are inherited through
    /// EqEquation and called unqualified.
    /// </summary>
    public class EqCapPlateSidewallLocalYielding : EqEquation
    {
        #region Methods
        
        #region Local
        /// <summary>
        /// Logs the test as the expression with symbol names, then with values, then the boolean
        /// rendered by Convert.ToString, which produces True or False. Unlike the formula entries,
        /// it passes an empty reference string and has no TimesFactor variant.
        /// </summary>
        private static void WriteConditionToLog(double t_cp, double l_b, double B, bool Result)
        {
            // {6} to {8} are the t_cp, l_b and B display names, {9} to {11} their formatted values
            // and {12} the result text; {3} and {5} reuse entries from the fixed six-token prefix.
            AddEquationToLog("(5*{6} + {7})<{8}{3} ® {3}(5*{9} + {10})<{11}{3} ® {3}{5}{12}{5}",
                                                            new string[]
                                                            {
                                                                "~*s~",
                                                                "~*S~",
                                                                "~Unit1~",
                                                                "~symbol~",
                                                                "~*I~",
                                                                "~*B~",
                                                                NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.t_cp),
                                                                NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.l_b),
                                                                NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.B),
                                                                t_cp.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                l_b.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                B.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                Convert.ToString(Result)
                                                            },
                                                            "",
                                                            EQuationPriority.High);
        }

        /// <summary>
        /// Writes the CalcTrue formula with its inputs and returned value; it takes no A_g because
        /// that formula does not use it.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double f_y, double t, double t_cp, double l_b, double gamma_M5, double Result)
        {
            // The factor template inserts TimesFactor at {7}, so every later placeholder is one
            // higher than in the else branch.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // {6} is the P_bx name used as the result symbol, t appears under the t_k display
                // name, {13} to {17} are the formatted values and {18} is the result.
                AddEquationToLog("{6} = {7} * ((2*{8}*{9}*(5*{10} + {11}))/{12}) = {7} * ((2*{13}*{14}*(5*{15} + {16}))/{17}) = {5}{18}{5}",
                                                                new string[]
                                                                {
                                                                    "~*s~",
                                                                    "~*S~",
                                                                    "~Unit1~",
                                                                    "~symbol~",
                                                                    "~*I~",
                                                                    "~*B~",
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.P_bx),
                                                                    TimesFactor.ToSmartString(DataType.EffectPass),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.f_y),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.t_k),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.t_cp),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.l_b),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.gamma),
                                                                    f_y.ToSmartString(DataType.ForceOverUnitLength, "{2}[", "]{2}"),
                                                                    t.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    t_cp.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    l_b.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    gamma_M5.ToSmartString(DataType.EffectPass),
                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                                },
                                                                "AISC 360 Chap. K",
                                                                EQuationPriority.High);
            }
            else
            {
                // Without the factor the names run from {7} to {11}, the values from {12} to {16}
                // and the result is {17}.
                AddEquationToLog("{6} = (2*{7}*{8}*(5*{9} + {10}))/{11} = (2*{12}*{13}*(5*{14} + {15}))/{16} = {5}{17}{5}",
                                                                new string[]
                                                                {
                                                                    "~*s~",
                                                                    "~*S~",
                                                                    "~Unit1~",
                                                                    "~symbol~",
                                                                    "~*I~",
                                                                    "~*B~",
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.P_bx),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.f_y),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.t_k),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.t_cp),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.l_b),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.gamma),
                                                                    f_y.ToSmartString(DataType.ForceOverUnitLength, "{2}[", "]{2}"),
                                                                    t.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    t_cp.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    l_b.ToSmartString(DataType.Distance_ST, "{2}[", "]{2}"),
                                                                    gamma_M5.ToSmartString(DataType.EffectPass),
                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                                },
                                                                "AISC 360 Chap. K",
                                                                EQuationPriority.High);
            }
        }
        /// <summary>
        /// Writes the CalcFalse formula; only f_y, A_g and gamma_M5 appear because that formula
        /// uses nothing else.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_y, double A_g, double gamma_M5, double Result)
        {
            // The same MustApplyTimesFactor test as the other writers decides whether the factor
            // is shown in the text.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // Here {7} is the factor, {8} to {10} the f_y, Ag and gamma names, {11} to {13}
                // their values and {14} the result.
                AddEquationToLog("{6} = {7} * (({8}*{9})/{10}) = {7} * (({11}*{12})/{13}) = {5}{14}{5}",
                                                                new string[]
                                                                {
                                                                    "~*s~",
                                                                    "~*S~",
                                                                    "~Unit1~",
                                                                    "~symbol~",
                                                                    "~*I~",
                                                                    "~*B~",
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.P_bx),
                                                                    TimesFactor.ToSmartString(DataType.EffectPass),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.f_y),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.Ag),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.gamma),
                                                                    f_y.ToSmartString(DataType.ForceOverUnitLength, "{2}[", "]{2}"),
                                                                    A_g.ToSmartString(DataType.AxContBracging, "{2}[", "]{2}"),
                                                                    gamma_M5.ToSmartString(DataType.EffectPass),
                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                                },
                                                                "AISC 360 Chap. K",
                                                                EQuationPriority.High);
            }
            else
            {
                // Without the factor the names are {7} to {9}, the values {10} to {12} and the
                // result {13}.
                AddEquationToLog("{6} = ({7}*{8})/{9} = ({10}*{11})/{12} = {5}{13}{5}",
                                                                new string[]
                                                                {
                                                                    "~*s~",
                                                                    "~*S~",
                                                                    "~Unit1~",
                                                                    "~symbol~",
                                                                    "~*I~",
                                                                    "~*B~",
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.P_bx),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.f_y),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.Ag),
                                                                    NomenclatureBracing.DisplayName(NomenclatureBracing.BracingNomenclature.gamma),
                                                                    f_y.ToSmartString(DataType.ForceOverUnitLength, "{2}[", "]{2}"),
                                                                    A_g.ToSmartString(DataType.AxContBracging, "{2}[", "]{2}"),
                                                                    gamma_M5.ToSmartString(DataType.EffectPass),
                                                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                                },
                                                                "AISC 360 Chap. K",
                                                                EQuationPriority.High);
            }
        }
        #endregion

        #region Overloads
        /// <summary>
        /// Returns true when 5·t_cp + l_b is below B. Example: t_cp = 12, l_b = 150, B = 250 gives
        /// 60 + 150 = 210 &lt; 250, so true; with B = 200 the same sum gives false.
        /// </summary>
        public static bool Condition(double t_cp, double l_b, double B)
        {
            // The comparison is against B - MathEx.ZERO rather than B, so with a positive
            // MathEx.ZERO a sum equal to B, or short of it by no more than that amount, returns
            // false.
            bool result = (((5 * t_cp + l_b) < (B - MathEx.ZERO)) ? true : false);

            // The entry records the test result alongside its inputs whether it is true or false.
            if (IsLogginActive() == true)
            {
                WriteConditionToLog(t_cp, l_b, B, result);
            }
            return result;
        }
        /// <summary>
        /// Unscaled form that computes the value itself instead of forwarding. Example: f_y = 250,
        /// t = 8, t_cp = 12, l_b = 150, gamma_M5 = 1.1 gives 2·250·8·210 = 840,000, and 840,000 /
        /// 1.1 ≈ 763,636.
        /// </summary>
        public static double CalcTrue(double f_y, double t, double t_cp, double l_b, double gamma_M5)
        {
            // A gamma_M5 of zero yields an infinite or NaN double; nothing here rejects it.
            double P_cp = (2 * f_y * t * (5 * t_cp + l_b)) / gamma_M5;

            if (IsLogginActive() == true)
            {
                // Passes the literal 1 as TimesFactor; which template that selects is decided by
                // MustApplyTimesFactor.
                WriteCalcTrueToLog(1, f_y, t, t_cp, l_b, gamma_M5, P_cp);
            }
            return P_cp;
        }
        /// <summary>
        /// Scaled form; it repeats the formula rather than calling the unscaled overload, so a
        /// change to one must be copied to the other. With TimesFactor = 0.5 and the inputs from
        /// the unscaled example the result is 420,000 / 1.1 ≈ 381,818.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double f_y, double t, double t_cp, double l_b, double gamma_M5)
        {
            // The factor multiplies the numerator before the division, which for doubles matches
            // scaling the unscaled result up to rounding.
            double P_cp = TimesFactor * (2 * f_y * t * (5 * t_cp + l_b)) / gamma_M5;

            if (IsLogginActive() == true)
            {
                WriteCalcTrueToLog(TimesFactor, f_y, t, t_cp, l_b, gamma_M5, P_cp);
            }
            return P_cp;
        }
        /// <summary>
        /// Uses no geometric term at all. Example: f_y = 250, A_g = 3000, gamma_M5 = 1.1 gives
        /// 750,000 / 1.1 ≈ 681,818.
        /// </summary>
        public static double CalcFalse(double f_y, double A_g, double gamma_M5)
        {
            double P_cp = (f_y * A_g) / gamma_M5;

            if (IsLogginActive() == true)
            {
                // Logs with a factor of 1 through the same writer as the scaled overload.
                WriteCalcFalseToLog(1, f_y, A_g, gamma_M5, P_cp);
            }
            return P_cp;
        }
        /// <summary>
        /// Scaled counterpart of CalcFalse; like the CalcTrue pair, it duplicates the formula
        /// instead of forwarding, so both overloads must change together.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double f_y, double A_g, double gamma_M5)
        {
            // With TimesFactor = 2 and the unscaled example inputs this gives 1,500,000 / 1.1 ≈
            // 1,363,636.
            double P_cp = TimesFactor * (f_y * A_g) / gamma_M5;

            if (IsLogginActive() == true)
            {
                WriteCalcFalseToLog(TimesFactor, f_y, A_g, gamma_M5, P_cp);
            }
            return P_cp;
        }
        #endregion
        #endregion
    }
}

/*
 * Compares s with L_ev and computes either of two forms of one yield-line expression, each with or
 * without a TimesFactor scale. Condition returns the comparison. CalcTrue puts L_ev in place of s
 * in the h_0mep terms. CalcFalse keeps s everywhere and matches
 * EqMEPExtendedConfig1YieldLineMechanismColumnUnstiffened.Calc term for term. The class holds no
 * state linking Condition to a Calc method, so the caller picks the form. Each public method logs
 * its inputs and result when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    //Calculating Yield Line Mechanism Parameter
    public class EqMEPExtendedConfig1YieldLineMechanismColumnUnstiffenedEnd : EqEquation
    {

        #region Calculations
        /// <summary>
        /// The returned flag only reports the comparison; calling CalcTrue or CalcFalse afterwards
        /// is left to the caller.
        /// </summary>
        public static bool Condition(double s, double L_ev)
        {
            // Subtracting MathEx.ZERO lets an s that falls short of L_ev by up to that amount
            // still return true. With s 4 and L_ev 3 the result is true; with s 2.5 and L_ev 3 it
            // is false.
            var Result = s >= L_ev - MathEx.ZERO;

            if (IsLogginActive())
                WriteConditionToLog(s, L_ev, Result);
            return Result;
        }
        /// <summary>
        /// L_ev replaces s only in the h_0mep terms: the first bracket uses h_0mep/(2*L_ev) and the
        /// second uses h_0mep*(L_ev + c_EEP/4). The h_1mep terms still use s.
        /// </summary>
        public static double CalcTrue(double b_cf, double h_1mep, double s, double h_0mep, double L_ev, double g, double c_EEP)
        {
            // Example: b_cf 8, h_1mep 20, s 4, h_0mep 10, L_ev 3, g 5, c_EEP 2 gives 4*(5 + 10/6)
            // ≈ 26.67, plus 0.4*(110 + 35 + 2) = 58.8, plus 2.5, about 87.97. An L_ev of zero
            // makes the h_0mep term infinite.
            var Result = b_cf / 2.0 * (h_1mep * (1.0 / s) + h_0mep * (1.0 / (2.0 * L_ev))) + 2.0 / g * (h_1mep * (s + 3 * c_EEP / 4.0) + h_0mep * (L_ev + c_EEP / 4.0) + Math.Pow(c_EEP, 2.0) / 2.0) + g / 2.0;

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, b_cf, h_1mep, s, h_0mep, L_ev, g, c_EEP, Result);
            return Result;
        }
        /// <summary>
        /// The factor scales the whole sum, including g/2. The unscaled overload above passes 1.0
        /// to the logger, so the two overloads produce different log templates.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double b_cf, double h_1mep, double s, double h_0mep, double L_ev, double g, double c_EEP)
        {
            var Result = TimesFactor * (b_cf / 2.0 * (h_1mep * (1.0 / s) + h_0mep * (1.0 / (2.0 * L_ev))) + 2.0 / g * (h_1mep * (s + 3 * c_EEP / 4.0) + h_0mep * (L_ev + c_EEP / 4.0) + Math.Pow(c_EEP, 2.0) / 2.0) + g / 2.0);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, b_cf, h_1mep, s, h_0mep, L_ev, g, c_EEP, Result);

            return Result;
        }
        /// <summary>
        /// L_ev is not a parameter here because this form uses s in every term.
        /// </summary>
        public static double CalcFalse(double b_cf, double h_1mep, double s, double h_0mep, double g, double c_EEP)
        {
            // With the CalcTrue example numbers this gives 95.3, larger than the CalcTrue value,
            // because s 4 stands where L_ev 3 stood in the h_0mep terms.
            var Result = b_cf / 2.0 * (h_1mep * (1.0 / s) + h_0mep * (1.0 / s)) + 2.0 / g * (h_1mep * (s + 3 * c_EEP / 4.0) + h_0mep * (s + c_EEP / 4.0) + Math.Pow(c_EEP, 2.0) / 2.0) + g / 2.0;

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, b_cf, h_1mep, s, h_0mep, g, c_EEP, Result);

            return Result;
        }
        /// <summary>
        /// This keeps the same argument order as the unscaled CalcFalse, with TimesFactor added
        /// first.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double b_cf, double h_1mep, double s, double h_0mep, double g, double c_EEP)
        {
            var Result = TimesFactor * (b_cf / 2.0 * (h_1mep * (1.0 / s) + h_0mep * (1.0 / s)) + 2.0 / g * (h_1mep * (s + 3 * c_EEP / 4.0) + h_0mep * (s + c_EEP / 4.0) + Math.Pow(c_EEP, 2.0) / 2.0) + g / 2.0);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, b_cf, h_1mep, s, h_0mep, g, c_EEP, Result);

            return Result;
        }
        #endregion

        #region "Logging"
        /// <summary>
        /// This entry is logged with an empty reference label, unlike the Calc entries. The boolean
        /// result is turned into text with Convert.ToString.
        /// </summary>
        private static void WriteConditionToLog(double s, double L_ev, bool Result)
        {
            // Placeholders {6} and {7} hold the symbol names for s and L_ev, {8} and {9} their
            // formatted values, and {10} the result.
            AddEquationToLog("{6}>={7}{3} ® {3}{8}>={9}{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(381), s.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), Convert.ToString(Result) }, "", EQuationPriority.High);
        }
        /// <summary>
        /// In the scaled template the L_ev symbol sits at {12}, between h_0mep and g, matching the
        /// CalcTrue argument order. {10} for s is reused in every term that contains s.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_cf, double h_1mep, double s, double h_0mep, double L_ev, double g, double c_EEP, double Result)
        {
            // MustApplyTimesFactor only decides whether the factor appears in the text. Without
            // it, every index after {6} shifts down by one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/(2*{12}))) + 2/{13}*({9}*({10} + 3*{14}/4) + {11}*({12} + {14}/4) + {14}{1}2{1}/2) + {13}/2) = {7} * ({15}/2*({16}*(1/{17}) + {18}*(1/(2*{19}))) + 2/{20}*({16}*({17} + 3*{21}/4) + {18}*({19} + {21}/4) + {21}{1}2{1}/2) + {20}/2) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(064), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(113), b_cf.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_1mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), s.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), g.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), c_EEP.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}") }, "DG4 Table 3.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/(2*{11}))) + 2/{12}*({8}*({9} + 3*{13}/4) + {10}*({11} + {13}/4) + {13}{1}2{1}/2) + {12}/2 = {14}/2*({15}*(1/{16}) + {17}*(1/(2*{18}))) + 2/{19}*({15}*({16} + 3*{20}/4) + {17}*({18} + {20}/4) + {20}{1}2{1}/2) + {19}/2 = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), EquationNomenclatureAISC360.DisplayName(064), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(113), b_cf.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_1mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), s.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), L_ev.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), g.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), c_EEP.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}") }, "DG4 Table 3.4", EQuationPriority.High);
        }
        /// <summary>
        /// The templates and array order here are the same as in the unstiffened Config1 logger,
        /// because CalcFalse computes the same expression.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_cf, double h_1mep, double s, double h_0mep, double g, double c_EEP, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/2*({9}*(1/{10}) + {11}*(1/{10})) + 2/{12}*({9}*({10} + 3*{13}/4) + {11}*({10} + {13}/4) + {13}{1}2{1}/2) + {12}/2) = {7} * ({14}/2*({15}*(1/{16}) + {17}*(1/{16})) + 2/{18}*({15}*({16} + 3*{19}/4) + {17}*({16} + {19}/4) + {19}{1}2{1}/2) + {18}/2) = {5}{20}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(064), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(113), b_cf.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_1mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), s.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), g.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), c_EEP.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}") }, "DG4 Table 3.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}/2*({8}*(1/{9}) + {10}*(1/{9})) + 2/{11}*({8}*({9} + 3*{12}/4) + {10}*({9} + {12}/4) + {12}{1}2{1}/2) + {11}/2 = {13}/2*({14}*(1/{15}) + {16}*(1/{15})) + 2/{17}*({14}*({15} + 3*{18}/4) + {16}*({15} + {18}/4) + {18}{1}2{1}/2) + {17}/2 = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(802), EquationNomenclatureAISC360.DisplayName(064), EquationNomenclatureAISC360.DisplayName(284), EquationNomenclatureAISC360.DisplayName(661), EquationNomenclatureAISC360.DisplayName(281), EquationNomenclatureAISC360.DisplayName(270), EquationNomenclatureAISC360.DisplayName(113), b_cf.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_1mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), s.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), h_0mep.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), g.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), c_EEP.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}"), Result.ToSmartString(DataType.DecimalFeet, "{2}[", "]{2}") }, "DG4 Table 3.4", EQuationPriority.High);
        }
        #endregion "Logging"
    }
}

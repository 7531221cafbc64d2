/*
 * Gives a weld length from one of two formulas chosen by a flag. Condition returns the flag
 * unchanged, and the caller then uses either CalcTrue, which is h_w less twice cc, or CalcFalse,
 * which is L_s less one cc. Each method computes its value first and writes a log entry only when
 * logging is active, so logging never alters the result. Each formula also has an overload with a
 * leading TimesFactor that scales the whole difference.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqStiffenerWebWeldLength : EqEquation
    {
        /// <summary>
        /// Records the flag and the outcome as text. Both bool.ToString and Convert.ToString
        /// produce True or False here.
        /// </summary>
        private static void WriteConditionToLog(bool IsFullDepth, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(171),IsFullDepth.ToString(),Convert.ToString(Result) },
                "", EQuationPriority.High);
        }

        /// <summary>
        /// Used only by the CalcTrue overloads. The template with the factor is written only when
        /// MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_w, double cc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - (2*{9})) = {7} * ({10} - (2*{11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(202), (TimesFactor).ToSmartString(),
                    Nomenclature.DisplayName(161), Nomenclature.DisplayName(69),
                    (h_w).ToSmartString(DataType.Length, "{2}[", "]{2}"), (cc).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - (2*{8}) = {9} - (2*{10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(202), Nomenclature.DisplayName(161),
                    Nomenclature.DisplayName(69),
                    (h_w).ToSmartString(DataType.Length, "{2}[", "]{2}"), (cc).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog for the L_s formula, where cc is subtracted once rather than
        /// twice.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double L_s, double cc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(202), (TimesFactor).ToSmartString(),
                    Nomenclature.DisplayName(197), Nomenclature.DisplayName(69),
                    (L_s).ToSmartString(DataType.Length, "{2}[", "]{2}"), (cc).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(202), Nomenclature.DisplayName(197),
                    Nomenclature.DisplayName(69),
                    (L_s).ToSmartString(DataType.Length, "{2}[", "]{2}"), (cc).ToSmartString(DataType.Length, "{2}[", "]{2}"), (Result).ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Performs no test of its own: the returned value equals IsFullDepth. If the caller calls
        /// it first, its log entry records the branch ahead of the chosen CalcTrue or CalcFalse
        /// entry.
        /// </summary>
        public static bool Condition(bool IsFullDepth)
        {
            bool R = IsFullDepth;
            if (IsLogginActive())
                WriteConditionToLog(IsFullDepth, R);
            return R;
        }

        /// <summary>
        /// Example: h_w = 400 and cc = 20 give 400 - 40 = 360. If cc exceeds h_w/2, the result is
        /// negative and is returned unchanged.
        /// </summary>
        public static double CalcTrue(double h_w, double cc)
        {
            double R = h_w - 2*cc;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, h_w, cc, R);
            return R;
        }

        /// <summary>
        /// TimesFactor is the first argument, so CalcTrue(a, b, c) scales the result while
        /// CalcTrue(a, b) does not.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double h_w, double cc)
        {
            double R = TimesFactor * (h_w - 2 * cc);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, h_w, cc, R);
            return R;
        }

        /// <summary>
        /// Example: L_s = 200 and cc = 20 give 180.
        /// </summary>
        public static double CalcFalse(double L_s, double cc)
        {
            double R = L_s - cc;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, L_s, cc, R);
            return R;
        }

        public static double CalcFalse(double TimesFactor, double L_s, double cc)
        {
            double R = TimesFactor * (L_s - cc);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, L_s, cc, R);
            return R;
        }
    }
}

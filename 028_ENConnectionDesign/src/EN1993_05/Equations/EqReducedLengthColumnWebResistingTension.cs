/*
 * Computes a length as half of t_fb plus twice s_f plus five times the sum of a second length and
 * t_fc, in two variants that differ only in whether r or s_w is that second length, and passes a
 * boolean flag through Condition. Each public method computes its value first. Only when
 * IsLogginActive returns true does it hand the inputs and the result to a private writer, which
 * builds a log entry from a format template and a string array. The optional TimesFactor overloads
 * scale the whole result, and each writer picks a template that shows the factor when
 * MustApplyTimesFactor asks for it.
 */
using System;
using System.ComponentModel;

using ConnectionDesignFramework.Design;

using General.Core;

using static General.Core.DoubleExtension;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqReducedLengthColumnWebResistingTension : EqEquation
    {
        /// <summary>
        /// Logs the flag and the returned value as text via bool.ToString, so the entry shows True
        /// or False for both.
        /// </summary>
        private static void WriteConditionToLog(bool IsRolledMemberIorH, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(263), IsRolledMemberIorH.ToString(), Convert.ToString(Result) },
                "", EQuationPriority.High);
        }


        /// <summary>
        /// Array entries from index 6 on must line up with the template placeholders. With the
        /// factor shown, {7} is the factor, the names fill {8} to {11}, the values {12} to {15} and
        /// the result {16}; without it every index after {6} moves down by one. Adding or removing
        /// an input means changing both templates and both arrays together.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_fb, double s_f, double r, double t_fc, double Result)
        {
            // The four-argument CalcTrue passes 1 here, so whether its entry shows a factor
            // depends entirely on MustApplyTimesFactor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.5*({8} + 2*{9} + 5*({10} + {11}))) = {7} * (0.5*({12} + 2*{13} + 5*({14} + {15}))) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(45), TimesFactor.ToSmartString(), Nomenclature.DisplayName(450), Nomenclature.DisplayName(432), Nomenclature.DisplayName(417), Nomenclature.DisplayName(451),
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), r.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
            else
                AddEquationToLog(
                    "{6} = 0.5*({7} + 2*{8} + 5*({9} + {10})) = 0.5*({11} + 2*{12} + 5*({13} + {14})) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(45), Nomenclature.DisplayName(450), Nomenclature.DisplayName(432), Nomenclature.DisplayName(417), Nomenclature.DisplayName(451),
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), r.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
        }

        /// <summary>
        /// Same layout and index shifting as WriteCalcTrueToLog, with s_w and its display name in
        /// the place of r.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_fb, double s_f, double s_w, double t_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.5*({8} + 2*{9} + 5*({10} + {11}))) = {7} * (0.5*({12} + 2*{13} + 5*({14} + {15}))) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(45), TimesFactor.ToSmartString(), Nomenclature.DisplayName(450), Nomenclature.DisplayName(432), Nomenclature.DisplayName(434), Nomenclature.DisplayName(451),
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
            }
            else
                AddEquationToLog(
                    "{6} = 0.5*({7} + 2*{8} + 5*({9} + {10})) = 0.5*({11} + 2*{12} + 5*({13} + {14})) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(45), Nomenclature.DisplayName(450), Nomenclature.DisplayName(432), Nomenclature.DisplayName(434), Nomenclature.DisplayName(451),
                    t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "", EQuationPriority.High);
        }



        /// <summary>
        /// Returns its argument unchanged, so its only effect beyond passing the flag through is
        /// the optional log entry.
        /// </summary>
        public static bool Condition(Boolean IsRolledMemberIorH)
        {
            bool returnValue = IsRolledMemberIorH;

            if (IsLogginActive()) { WriteConditionToLog(IsRolledMemberIorH, returnValue); }

            return returnValue;
        }

        public static double CalcTrue(double t_fb, double s_f, double r, double t_fc)
        {
            // Example: t_fb = 10, s_f = 8, r = 12, t_fc = 15 gives 0.5 * (10 + 16 + 5 * 27) = 0.5
            // * 161 = 80.5. No input is checked, so negative or NaN lengths go straight into the
            // result.
            double returnValue = 0.5 * (t_fb + (2.0 * s_f) + (5.0 * (r + t_fc)));

            // The unscaled overload logs a factor of 1 so that both overloads share one writer.
            if (IsLogginActive()) { WriteCalcTrueToLog(1, t_fb, s_f, r, t_fc, returnValue); }

            return returnValue;
        }

        public static double CalcTrue(double TimesFactor, double t_fb, double s_f, double r, double t_fc)
        {
            // TimesFactor multiplies the whole expression, so with TimesFactor = 2 the example
            // above becomes 161.
            double returnValue = TimesFactor * 0.5 * (t_fb + (2.0 * s_f) + (5.0 * (r + t_fc)));

            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, t_fb, s_f, r, t_fc, returnValue); }

            return returnValue;
        }

        public static double CalcFalse(double t_fb, double s_f, double s_w, double t_fc)
        {
            // Identical to CalcTrue except that s_w replaces r: with s_w = 6 and the other example
            // values, 0.5 * (10 + 16 + 5 * 21) = 65.5.
            double returnValue = 0.5 * (t_fb + (2.0 * s_f) + (5.0 * (s_w + t_fc)));

            if (IsLogginActive()) { WriteCalcFalseToLog(1, t_fb, s_f, s_w, t_fc, returnValue); }

            return returnValue;
        }

        public static double CalcFalse(double TimesFactor, double t_fb, double s_f, double s_w, double t_fc)
        {
            double returnValue = TimesFactor * 0.5 * (t_fb + (2.0 * s_f) + (5.0 * (s_w + t_fc)));

            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, t_fb, s_f, s_w, t_fc, returnValue); }

            return returnValue;
        }
    }
}

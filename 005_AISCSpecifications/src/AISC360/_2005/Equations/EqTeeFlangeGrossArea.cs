/*
 * Computes twice the product of L_p and t, optionally scaled by a times factor, and logs the
 * equation. Each Calc overload computes the value before checking whether logging is active. The
 * unscaled overload passes a factor of 1 to WriteToLog, which then chooses between the plain and
 * the scaled text.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations {
    public class EqTeeFlangeGrossArea : EqEquation {

        /// <summary>
        /// The result is formatted as DataType.Area, while both inputs are formatted as lengths. In
        /// both branches the log entry has an empty reference and low priority.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double L_p,
            double t,
            double Result)
        {
            // In the scaled text, {7} holds the factor, so every name and value starts one index
            // later than in the plain text below.
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * (2.0*{8}*{9}) = {7} * (2.0*{10}*{11}) = {5}{12}{5}",
                             new String[] { "~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                            EquationNomenclatureAISC360.DisplayName(17),
                                                            TimesFactor.ToSmartString(),
                                                            EquationNomenclatureAISC360.DisplayName(371),
                                                            EquationNomenclatureAISC360.DisplayName(663),
                                                            L_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                            t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                            Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
                             "", EQuationPriority.Low);
                return;
            }
            AddEquationToLog("{6} = 2.0*{7}*{8} = 2.0*{9}*{10} = {5}{11}{5}",
                new String[] { "~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                               EquationNomenclatureAISC360.DisplayName(17),
                                               EquationNomenclatureAISC360.DisplayName(371),
                                               EquationNomenclatureAISC360.DisplayName(663),
                                               L_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.Area, "{2}[", "]{2}")},
                "", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double L_p, double t) {
            // Example: a factor of 0.75 with L_p 6 and t 0.5 gives 0.75 * (2 * 6 * 0.5) = 4.5.
            // Zero in any input gives zero.
            double result = TimesFactor * (2.0 * L_p * t);
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, L_p, t, result);
            }
            return result;
        }

        public static double Calc(double L_p, double t) {
            double result = 2.0 * L_p * t;
            if (IsLogginActive()) {
                WriteToLog(1, L_p, t, result);
            }
            return result;
        }
    }
}

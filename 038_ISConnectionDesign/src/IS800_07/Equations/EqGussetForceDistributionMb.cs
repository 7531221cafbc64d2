/*
 * Gives the moment at the gusset-to-beam interface as the sum of two absolute terms. One term
 * comes from V_b acting over the offset alpha - alpha_bar, and the other from DeltaV acting over
 * alpha. An optional multiplier scales the sum. When logging is on, it records the formula with
 * symbols and values, and the absolute bars are written literally.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Moment at the gusset-to-beam interface, |V_b*(alpha - alpha_bar)| + |DeltaV*alpha| (UFM). Example:
    /// V_b = 350, alpha = 325, alpha_bar = 300, DeltaV = 0 give 8750.
    /// </summary>
    public class EqGussetForceDistributionMb : EqEquation
    {
        /// <summary>
        /// Slot {9} appears twice in each form, because alpha occurs in both terms. The numeric
        /// half reuses slot {13} (or {12}) for the same reason.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double V_b, double alpha, double alpha_bar, double DeltaV, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (|{8}*({9} - {10})| + |{11}*{9}|) = {7} * (|{12}*({13} - {14})| + |{15}*{13}|) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_b"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("V_b"), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("alpha_bar"), Nomenclature.DisplayName("DeltaV"), V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), DeltaV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = |{7}*({8} - {9})| + |{10}*{8}| = |{11}*({12} - {13})| + |{14}*{12}| = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_b"), Nomenclature.DisplayName("V_b"), Nomenclature.DisplayName("alpha"), Nomenclature.DisplayName("alpha_bar"), Nomenclature.DisplayName("DeltaV"), V_b.ToSmartString(DataType.Force, "{2}[", "]{2}"), alpha.ToSmartString(DataType.Length, "{2}[", "]{2}"), alpha_bar.ToSmartString(DataType.Length, "{2}[", "]{2}"), DeltaV.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "AISC Manual Part 13 (UFM)", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double V_b, double alpha, double alpha_bar, double DeltaV)
        {
            // Each term takes its absolute value separately, so the terms add and never cancel.
            // For example, V_b = 350, alpha = 325, alpha_bar = 300 and DeltaV = 50 give |350*25| +
            // |50*325| = 8750 + 16250 = 25000. For a non-negative factor the result is never
            // negative.
            double Result = TimesFactor * (Math.Abs(V_b * (alpha - alpha_bar)) + Math.Abs(DeltaV * alpha));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, V_b, alpha, alpha_bar, DeltaV, Result);
            return Result;
        }

        public static double Calc(double V_b, double alpha, double alpha_bar, double DeltaV)
        {
            // When alpha equals alpha_bar, the first term is 0 and only the DeltaV term remains.
            double Result = Math.Abs(V_b * (alpha - alpha_bar)) + Math.Abs(DeltaV * alpha);
            if (IsLogginActive())
                WriteCalcToLog(1.0, V_b, alpha, alpha_bar, DeltaV, Result);
            return Result;
        }
    }
}

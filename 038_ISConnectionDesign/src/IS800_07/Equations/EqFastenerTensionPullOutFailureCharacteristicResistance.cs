/*
 * Computes the characteristic pull-out resistance of an anchor by one of two formulas, picked by
 * anchor type. Condition returns the headed-bolt flag and logs the test. The caller then calls
 * CalcTrue, which multiplies k_1, the bearing area and the concrete strength, or CalcFalse, which
 * multiplies 0.9, the concrete strength, e_h and d. The k_1 passed to CalcTrue carries the cracked
 * or uncracked value from the pull-out factor equation.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Pull-out of a headed anchor N_Rk,p = k_1*A_h*f_ck (true form); a hooked anchor, 0.9*f_ck*e_h*d
    /// (false form). Example: 7.5*942.48*25 gives 176715.
    /// </summary>
    public class EqFastenerTensionPullOutFailureCharacteristicResistance : EqEquation
    {
        private static void WriteConditionToLog(bool IsHeadedBolt, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("IsHeadedBolt"), Convert.ToString(IsHeadedBolt), Convert.ToString(Result) }, "EN 1992-4 7.2.1.5", EQuationPriority.High);
        }
        /// <summary>
        /// Area, stress and force are each formatted with their own unit type, so the log shows
        /// every substituted value in its own unit.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double k_1, double A_h, double f_ck, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rkp"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("k_1"), Nomenclature.DisplayName("A_h"), Nomenclature.DisplayName("f_ck"), k_1.ToSmartString(DataType.Unitless), A_h.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rkp"), Nomenclature.DisplayName("k_1"), Nomenclature.DisplayName("A_h"), Nomenclature.DisplayName("f_ck"), k_1.ToSmartString(DataType.Unitless), A_h.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.5", EQuationPriority.High);
        }
        /// <summary>
        /// e_h and d are both lengths, so their product with a stress gives a force, matching the
        /// Force format used for the result.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_ck, double e_h, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}*{10}) = {7} * (0.9*{11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rkp"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("f_ck"), Nomenclature.DisplayName("e_h"), Nomenclature.DisplayName("d"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.5", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.9*{7}*{8}*{9} = 0.9*{10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("N_Rkp"), Nomenclature.DisplayName("f_ck"), Nomenclature.DisplayName("e_h"), Nomenclature.DisplayName("d"), f_ck.ToSmartString(DataType.Stress, "{2}[", "]{2}"), e_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.5", EQuationPriority.High);
        }

        /// <summary>
        /// Only echoes the flag; choosing the formula is left to the caller.
        /// </summary>
        public static bool Condition(bool IsHeadedBolt)
        {
            bool Result = IsHeadedBolt;
            if (IsLogginActive())
                WriteConditionToLog(IsHeadedBolt, Result);
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double k_1, double A_h, double f_ck)
        {
            // Example: k_1 = 10.5, A_h = 500 and f_ck = 30 give 157500, and the multiplier then
            // scales the whole product. A zero area or strength gives zero resistance.
            double Result = TimesFactor * (k_1 * A_h * f_ck);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, k_1, A_h, f_ck, Result);
            return Result;
        }

        public static double CalcTrue(double k_1, double A_h, double f_ck)
        {
            double Result = k_1 * A_h * f_ck;
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, k_1, A_h, f_ck, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double f_ck, double e_h, double d)
        {
            // Example: f_ck = 25, e_h = 60 and d = 16 give 0.9*25*60*16 = 21600. No input is
            // checked, so a zero length gives zero resistance.
            double Result = TimesFactor * (0.9 * f_ck * e_h * d);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, f_ck, e_h, d, Result);
            return Result;
        }

        public static double CalcFalse(double f_ck, double e_h, double d)
        {
            // Hooked form without a multiplier. The log receives 1.0 as the factor.
            double Result = 0.9 * f_ck * e_h * d;
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, f_ck, e_h, d, Result);
            return Result;
        }
    }
}

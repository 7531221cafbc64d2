/*
 * Computes a two-branch factor driven by the ratio L_c/d. Condition tests whether that ratio is at
 * most 1, and the caller then uses CalcTrue (2*L_c/d) or CalcFalse (1 + L_c/d); the class never
 * chooses the branch itself. The two branches meet at L_c = d, where each gives 2, so the factor
 * is continuous across the switch. Each public method computes its value before writing an
 * optional log entry, and the TimesFactor overloads scale the result by the supplied multiplier.
 */
using System;
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSingleWebCopedBeam_PlateBucklingModelAdjustingFactor : EqEquation
    {
        /// <summary>
        /// Logs the ratio test and its boolean outcome at High priority with an empty reference
        /// string, unlike the calculation entries.
        /// </summary>
        private static void WriteConditionToLog(double L_c, double d, bool Result)
        {
            AddEquationToLog("{6}/{7}<=1{3} ® {3}{8}/{9}<=1{3} ® {3}{5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(297), Nomenclature.DisplayName(114), L_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), d.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Convert.ToString(Result)}, "", EQuationPriority.High);
        }

        /// <summary>
        /// Logs the 2*L_c/d branch, showing the multiplier only when MustApplyTimesFactor accepts
        /// it; the factor is formatted as unitless.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double L_c, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*{8}/{9}) = {7} * (2*{10}/{11}) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(189), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(297), Nomenclature.DisplayName(114), L_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), d.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "Handbook 1 Sec. 6.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 2*{7}/{8} = 2*{9}/{10} = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(189), Nomenclature.DisplayName(297), Nomenclature.DisplayName(114), L_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), d.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "Handbook 1 Sec. 6.4", EQuationPriority.High);
        }
        private static void WriteCalcFalseToLog(double TimesFactor, double L_c, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1 + {8}/{9}) = {7} * (1 + {10}/{11}) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(189), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(297), Nomenclature.DisplayName(114), L_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), d.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "Handbook 1 Sec. 6.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1 + {7}/{8} = 1 + {9}/{10} = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(189), Nomenclature.DisplayName(297), Nomenclature.DisplayName(114), L_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), d.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)}, "Handbook 1 Sec. 6.4", EQuationPriority.High);
        }

        /// <summary>
        /// Adding MathEx.ZERO to the limit lets a ratio of exactly 1, or one exceeding it by no
        /// more than that tolerance, count as true despite rounding. With d = 0 and a positive L_c,
        /// the double division gives infinity, so the test returns false instead of throwing.
        /// </summary>
        public static bool Condition(double L_c, double d)
        {
            bool __result = (L_c / d) <= 1 + MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(L_c, d, __result);
            return __result;
        }

        public static double CalcTrue(double L_c, double d)
        {
            // Example: L_c = 150 and d = 300 give a ratio of 0.5, so Condition is true and this
            // returns 1.0.
            double __result = 2 * L_c / d;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, L_c, d, __result);
            return __result;
        }

        public static double CalcTrue(double TimesFactor, double L_c, double d)
        {
            double __result = TimesFactor * 2 * L_c / d;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, L_c, d, __result);
            return __result;
        }

        public static double CalcFalse(double L_c, double d)
        {
            // Example: L_c = 450 and d = 300 fail Condition (ratio 1.5) and give 1 + 1.5 = 2.5.
            double __result = 1 + L_c / d;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, L_c, d, __result);
            return __result;
        }

        public static double CalcFalse(double TimesFactor, double L_c, double d)
        {
            double __result = TimesFactor * (1 + L_c / d);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, L_c, d, __result);
            return __result;
        }
    }
}

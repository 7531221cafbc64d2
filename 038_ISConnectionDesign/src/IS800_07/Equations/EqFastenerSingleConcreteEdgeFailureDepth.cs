/*
 * Picks a depth value for a single fastener by comparing h against 1.5 * c_1. Condition reports
 * whether h is below that limit, CalcTrue returns h and CalcFalse returns 1.5 * c_1, each with an
 * overload that multiplies the result by TimesFactor. If a caller takes CalcTrue on true and
 * CalcFalse on false, the pair yields the smaller of h and 1.5 * c_1. Each public method computes
 * its result before the optional log write guarded by IsLogginActive(), and the class keeps no
 * state between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Like the other equation classes here, every member is static and uses logging helpers
    /// inherited from EqEquation.
    /// </summary>
    public class EqFastenerSingleConcreteEdgeFailureDepth : EqEquation
    {
        /// <summary>
        /// write the condition check to the log file
        /// </summary>
        /// <param name="h">input depth parameter</param>
        /// <param name="c_1">input end margin parameter</param>
        /// <param name="Result">resulting logic value</param>
        private static void WriteConditionToLog(double h, double c_1, bool Result)
        {
            // Renders the comparison twice, once with display names at {6}/{7} and once with the
            // numbers at {8}/{9}, then the boolean at {10}. The first six array entries fill {0}
            // to {5}.
            string EquationConditionString = "{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}";

            AddEquationToLog(EquationConditionString,
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                    h.ToSmartString(),
                    c_1.ToSmartString(),
                    Convert.ToString(Result)
                },
                    "",
                    EQuationPriority.Medium);
        }

        /// <summary>
        /// write the effective value calculation to log file
        /// </summary>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        /// <param name="h">input depth param</param>
        /// <param name="Result">result</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double h, double Result)
        {
            // Selects between showing the factor and omitting it; the one-argument CalcTrue passes
            // 1.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} holds TimesFactor formatted with ToSmartString(0), {8} the h name, {9} its
                // value and {10} the result.
                string EquationEffectiveString1 =
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}";
                AddEquationToLog(EquationEffectiveString1,
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h),
                    TimesFactor.ToSmartString(0),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h),
                    h.ToSmartString(),
                    Result.ToSmartString()
                },
                    "[EC2-4] Fig. 7.12",
                    EQuationPriority.Medium);
            }
            else
            {
                // Without the factor, {6} and {7} both hold the h name and {9} the result, so the
                // line reads h = h = result.
                string EquationEffectiveString2 =
                    "{6} = {7} = {5}{9}{5}";
                AddEquationToLog(EquationEffectiveString2,
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h),
                    h.ToSmartString(),
                    Result.ToSmartString()
                },
                    "[EC2-4] Fig. 7.12",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// write the non-condition check to log file
        /// </summary>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        /// <param name="c_1">end margin param</param>
        /// <param name="Result">result</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The false-case layout shows the factor times 1.5 * c_1, and the result is still
                // labelled with the h display name at {6}.
                string EquationNonGougingString =
                    "{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}";
                AddEquationToLog(EquationNonGougingString,
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h),
                        TimesFactor.ToSmartString(0),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                        c_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "[EC2-4] Fig. 7.12",
                    EQuationPriority.Medium);
            }
            else
            {
                // Factor-free form: the h name, then the c_1 name at {7}, the c_1 value at {8} and
                // the result at {9}.
                string EquationNonGougingString =
                        "{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}";
                AddEquationToLog(EquationNonGougingString,
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                        c_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "[EC2-4] Fig. 7.12",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Write condition
        /// </summary>
        /// <param name="h">input depth param</param>
        /// <param name="c_1">input end margin param</param>
        public static bool Condition(double h, double c_1)
        {
            // The comparison is strict and MathEx.ZERO is subtracted from the limit, so an h equal
            // to 1.5 * c_1, or below it by no more than ZERO, gives false. Example: c_1 = 100 puts
            // the limit at 150; h = 120 gives true and h = 150 gives false.
            bool Result = h < 1.5 * c_1 - MathEx.ZERO;
            if (IsLogginActive())
                WriteConditionToLog(h, c_1, Result);
            return Result;
        }

        /// <summary>
        /// Calculate the true condition
        /// </summary>
        /// <param name="h">input depth param</param>
        public static double CalcTrue(double h)
        {
            // True branch: h is used as is, e.g. h = 120 returns 120.
            double a = h;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, h, a);
            return a;
        }

        /// <summary>
        /// Calculate the true condition
        /// </summary>
        /// <param name="h">input depth param</param>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        public static double CalcTrue(double TimesFactor, double h)
        {
            // TimesFactor scales h directly; TimesFactor = 2 and h = 120 return 240.
            double a = TimesFactor * h;
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, h, a);
            return a;
        }

        /// <summary>
        /// Calculate the false condition
        /// </summary>
        /// <param name="c_1">input edge margin param</param>
        public static double CalcFalse(double c_1)
        {
            // The false branch returns 1.5 times c_1: c_1 = 100 returns 150, the same limit tested
            // in Condition.
            double a = 1.5 * c_1;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, c_1, a);
            return a;
        }

        /// <summary>
        /// Calculate the false condition
        /// </summary>
        /// <param name="c_1">input margin distance param</param>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        public static double CalcFalse(double TimesFactor, double c_1)
        {
            // Evaluated as (TimesFactor * 1.5) * c_1; TimesFactor = 2 and c_1 = 100 return 300.
            double a = TimesFactor * 1.5 * c_1;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c_1, a);
            return a;
        }
    }
}

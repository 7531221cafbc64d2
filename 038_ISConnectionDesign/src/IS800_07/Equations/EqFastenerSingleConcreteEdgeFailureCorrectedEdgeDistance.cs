/*
 * Chooses and logs an edge distance value for a single fastener. Condition passes a
 * caller-supplied flag straight through, CalcTrue returns the larger of c_2max/1.5 and h/1.5, and
 * CalcFalse returns c_1 unchanged. Each calculation has an overload that multiplies its result by
 * TimesFactor. Every public method computes its value first. Only when IsLogginActive() is true
 * does it hand the inputs and result to a private writer that formats one equation line for the
 * log, so logging never alters a returned value. The class holds no state, so its methods can be
 * called in any order.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Only static members are declared here. AddEquationToLog, IsLogginActive and
    /// MustApplyTimesFactor are not declared in this class and are inherited through EqEquation.
    /// </summary>
    public class EqFastenerSingleConcreteEdgeFailureCorrectedEdgeDistance : EqEquation
    {
        /// <summary>
        /// write the condition check to the log file
        /// </summary>
        /// <param name="IsCloseToThreeEdges">condition to check</param>
        /// <param name="Result">resulting logic value</param>
        private static void WriteConditionToLog(bool IsCloseToThreeEdges, bool Result)
        {
            // Slots {0} to {5} are filled by the six fixed tokens at the head of the argument
            // array, so the equation-specific entries start at {6}. The flag's display name is at
            // {6}, its value at {7} and the result at {8}, and this string places only {6} and
            // {8}.
            string EquationConditionString = "{6}{3} ® {3}{5}{8}{5}";

            AddEquationToLog(EquationConditionString,
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.IsCloseToThreeEdges),
                    IsCloseToThreeEdges.ToString(),
                    Convert.ToString(Result)
                },
                    "",
                    EQuationPriority.Medium);
        }

        /// <summary>
        /// write the effective value calculation to log file
        /// </summary>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        /// <param name="c_2max">input top margin param</param>
        /// <param name="h">input front margin param</param>
        /// <param name="Result">result</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_2max, double h, double Result)
        {
            // MustApplyTimesFactor picks the layout: one that shows the factor in front of the max
            // expression, or one without it. The one-argument CalcTrue passes 1 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is labelled with the c_1 display name at {6}. {7} is the factor,
                // {8}/{9} are the c_2max and h names, {10}/{11} are their values and {12} is the
                // result.
                string EquationEffectiveString1 =
                    "{6} = {7} * (max({8}/1.5, {9}/1.5)) = {7} * (max({10}/1.5, {11}/1.5)) = {5}{12}{5}";
                AddEquationToLog(EquationEffectiveString1,
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                    TimesFactor.ToSmartString(0),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2max),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h),
                    c_2max.ToSmartString(),
                    h.ToSmartString(),
                    Result.ToSmartString()
                },
                    "[EC2-4] Fig. 7.14",
                    EQuationPriority.Medium);
            }
            else
            {
                // Same layout without the factor, so every later index shifts down by one: names
                // at {7}/{8}, values at {9}/{10}, result at {11}.
                string EquationEffectiveString2 =
                    "{6} = max({7}/1.5, {8}/1.5) = max({9}/1.5, {10}/1.5) = {5}{11}{5}";
                AddEquationToLog(EquationEffectiveString2,
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_2max),
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.h),
                    c_2max.ToSmartString(),
                    h.ToSmartString(),
                    Result.ToSmartString()
                },
                    "[EC2-4] Fig. 7.14",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// write the non-condition  to log file
        /// </summary>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        /// <param name="c_1">end margin param</param>
        /// <param name="Result">result</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_1, double Result)
        {
            // Chooses the factor layout the same way as WriteCalcTrueToLog; the one-argument
            // CalcFalse passes 1.
            if (MustApplyTimesFactor(TimesFactor))
            {
                string EquationNonGougingString =
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}";
                AddEquationToLog(EquationNonGougingString,
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                        TimesFactor.ToSmartString(0),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                        c_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "[EC2-4] Fig. 7.14",
                    EQuationPriority.Medium);
            }
            else
            {
                // This form places {6}, {7} and {9}, so it shows the c_1 name twice and then the
                // result.
                string EquationNonGougingString =
                        "{6} = {7} = {5}{9}{5}";
                AddEquationToLog(EquationNonGougingString,
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.Name.c_1),
                        c_1.ToSmartString(),
                        Result.ToSmartString()
                    },
                    "[EC2-4] Fig. 7.14",
                    EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Write condition
        /// </summary>
        /// <param name="IsCloseToThreeEdges">input correctness param</param>
        public static bool Condition(bool IsCloseToThreeEdges)
        {
            // No comparison or tolerance is applied, unlike the numeric conditions in this folder.
            // The caller's flag is returned as is, after the optional log write.
            bool Result = IsCloseToThreeEdges;
            if (IsLogginActive())
                WriteConditionToLog(IsCloseToThreeEdges, Result);
            return Result;
        }

        /// <summary>
        /// Calculate the true condition
        /// </summary>
        /// <param name="c_2max">top margin param</param>
        /// <param name="h">front margin param</param>
        public static double CalcTrue(double c_2max, double h)
        {
            // Both inputs are divided by 1.5 before the larger is taken. Example: c_2max = 300 and
            // h = 240 give max(200, 160) = 200.
            double a = MathEx.Max(c_2max / 1.5, h / 1.5);
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_2max, h, a);
            return a;
        }

        /// <summary>
        /// Calculate the true condition
        /// </summary>
        /// <param name="c_2max">input top margin param</param>
        /// <param name="h">input front margin distance param</param>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        public static double CalcTrue(double TimesFactor, double c_2max, double h)
        {
            // The factor scales the already-chosen maximum, so with TimesFactor = 2 the example
            // above gives 2 * 200 = 400. A factor of 1 gives the same value as the two-argument
            // overload.
            double a = TimesFactor * MathEx.Max(c_2max / 1.5, h / 1.5);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_2max, h, a);
            return a;
        }

        /// <summary>
        /// Calculate the false condition
        /// </summary>
        /// <param name="c_1">input end margine param</param>
        public static double CalcFalse(double c_1)
        {
            // The false branch keeps c_1 as given, and the log prints the c_1 = c_1 = result line.
            double a = c_1;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, c_1, a);
            return a;
        }

        /// <summary>
        /// Calculate the false condition
        /// </summary>
        /// <param name="c_1">input end margin distance param</param>
        /// <param name="TimesFactor">a factor to multiple the result</param>
        public static double CalcFalse(double TimesFactor, double c_1)
        {
            // Example: TimesFactor = 0.5 and c_1 = 180 return 90.
            double a = TimesFactor * c_1;
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c_1, a);
            return a;
        }
    }
}
